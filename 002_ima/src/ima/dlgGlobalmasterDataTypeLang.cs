/*
 * A dialog for editing the per-language captions of one master-data record, stored in the table
 * named childID + "Language". Setup records the record ID and the table prefix, queries that table
 * and fills the grid one row per language through AddRow. On OK, every Caption cell is first
 * checked for duplicates. Then all rows are inserted or updated inside one shared DBUtils
 * transaction, and an empty caption takes the default-language row's caption. For units of measure
 * ("um") that already exist, RenameUM also runs inside that transaction, and any failure rolls
 * everything back. Setup must run before the dialog loads, because the title and all SQL use recID
 * and childID.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Specialized;

using Utils;
using Utils.Definitions;

using DatabaseUtils;
using Repository;
using System.Data.Common;

namespace ima
{
    public class dlgGlobalmasterDataTypeLang : dlgBase
    {
        /// <summary>The captions' table of the edited kind of master data: &lt;childID&gt;Language.</summary>
        private struct LangTableName
        {
            public string Caption;
        }

        /// <summary>
        /// Rebuilt on every read from childID, so it gives a usable table name only after Setup has
        /// set childID.
        /// </summary>
        private LangTableName pLangTableName
        {
            get { return new LangTableName { Caption = childID + "Language" }; }
        }

        #region private/public variables
        private pComponents.pDBGridViewSimple dbgGrid;

        private DataGridViewImageColumn pDataGridViewImageColumn4;
        private DataGridViewTextBoxColumn pDataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn pDataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn pDataGridViewTextBoxColumn8;
        private DataGridViewCheckBoxColumn pDataGridViewCheckBoxColumn4;
        private pComponents.pTextBoxColumn pTextBoxColumn1;

        int recID = -1;                     // ID aktualni aktivity, kterou editujeme
        /// <summary>
        /// Used both as the prefix of the caption table and as a column name in Setup's filter; the
        /// value "um" also enables the unit rename on save.
        /// </summary>
        private string childID = "";
        public bool IsNew = true;           // Je record novy, nebo se edituje existujici zaznam

        /// <summary>
        /// Read only by btnOK_Click, and only when childID is "um" and IsNew is false, so callers
        /// set it before showing the dialog in that case.
        /// </summary>
        public string OldUMName = "";       // stary nazev MJ

        private System.ComponentModel.IContainer components = null;

        #endregion
        public dlgGlobalmasterDataTypeLang()
        {
            InitializeComponent();
            // Assigned after InitializeComponent because the designer code sets Language to null.
            dbgGrid.Language = pLanguageClass.lngMain;
        }

        /// <summary>
        /// Rows are appended without clearing the grid, so a second call duplicates them. Example:
        /// recID 5 and childIDField "um" query "select LangID from umLanguage where um=5 order by
        /// ID".
        /// </summary>
        public void Setup(int recID, string childIDField)
        {
            this.recID = recID;
            childID = childIDField;

            // naplneni gridview textovymi polozkami
            foreach (DataRow dr in DBUtils.GetDataSet(string.Format("select LangID from {1}Language where {1}={0} order by ID",
                this.recID, childID)).dataSet.Tables[0].Rows)
            {
                AddRow(dr);
            }
        }

        /// <summary>
        /// Fills one grid row from the columns LangID, Language, ICO and Caption of dr.
        /// </summary>
        private void AddRow(DataRow dr)
        {
            int langID = Convert.ToInt32(dr["LangID"]);

            DataGridViewRow newRow = null;
            // AllowUserToAddRows is false, so there is no placeholder row and the last index is
            // the row just added.
            dbgGrid.Rows.Add();
            newRow = dbgGrid.Rows[dbgGrid.Rows.Count - 1];

            // nahozujeme hodnoty do radku v gridu
            newRow.Cells["LangID"].Value = langID;
            newRow.Cells["Language"].Value = dr["Language"].ToString();
            newRow.Cells["ICO"].Value = dr["ICO"].ToString();
            // Otherwise DefLang stays null, which Convert.ToBoolean in GetEmptyMJ treats as false.
            if (dr["Language"].ToString()==GV.gv.DefaultLangID.ToString()) newRow.Cells["DefLang"].Value = true;

            // The Caption cell holds a pTextBoxCellValue, limited here to 255 characters, which
            // TestCell, InsertRow and UpdateRow cast back.
            Functions.AddTextColumnValue(newRow.Cells["Caption"], dr["Caption"], TEditType.etText, false, 255);

            // ikona
            System.Resources.ResourceManager resourceObj;
            resourceObj=ima.Properties.Resources.ResourceManager;
            // The ICO text is used as a resource name; if no such resource exists, GetObject
            // returns null and the cell shows no image.
            Bitmap bmp1 = (Bitmap)resourceObj.GetObject(dr["ICO"].ToString());
            newRow.Cells["Image"].Value = bmp1;

        }

        #region GUI Events

        // uzivatel chce zaznam ulozit
        private void btnOK_Click(object sender, EventArgs e)
        {            
            // This is the default-language row, or null when no row has DefLang set. It supplies
            // the fallback caption for empty cells.
            DataGridViewRow empty = GetEmptyMJ();

            // Validation runs before the transaction starts, so a duplicate caption stops the save
            // with no writes; TestCell has already focused the cell.
            for (int i = 0; i < dbgGrid.Rows.Count; i++)
            {
                for (int j = 0; j < dbgGrid.Columns.Count; j++)
                    if (TestCell(new DataGridViewCellEventArgs(j, i))) return;
            }


            DBUtils.BeginTransaction();
            foreach (DataGridViewRow row in dbgGrid.Rows)
            {
                // A LangID of -1 marks a caption row to insert, and any other value updates the
                // existing row.
                if (Convert.ToInt32(row.Cells["LangID"].Value) == -1)
                {
                    if (!InsertRow(row, empty))
                    {
                        DBUtils.Rollback();
                        DialogResult dr1 = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        return;
                    }
                }
                else
                {
                    if (!UpdateRow(row, empty))
                    {
                        TBaseStruct bs = DBUtils.Rollback();
                        DialogResult dr1 = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        return;
                    }

                }
            }

            // pokud se jedna o MJ, tak se prejmenovavaji odpovidajici jednotky v pohledech a v prijmovych a vydejovych dokladech a peci se o nastaveni nove hodnoty prepoctového koeficientu
            if (childID == "um" && !IsNew)
            {
                // This runs before Commit, so if the rename fails, the Rollback also undoes the
                // caption writes made above.
                if (!masterData.pUnitMeasurement.RenameUM(recID, OldUMName))
                {
                    DBUtils.Rollback();
                    DialogResult dr1 = gf.pMessage(GV.gv.ErrorMsg, MessageBoxButtons.OK, MessageBoxIcon.Error, "");
                    return;
                }
            }

            DBUtils.Commit();
            // Setting the result closes the modal dialog only after a successful commit.
            DialogResult = DialogResult.OK;
        }
        
        private void dlgGlobalmasterDataTypeLang_Load(object sender, EventArgs e)
        {
            this.SetTitle(recID, -1);
        }

        #region Other functions/events

        /// <summary>
        /// Returns the first row whose DefLang cell is true, or null if no row qualifies.
        /// </summary>
        private DataGridViewRow GetEmptyMJ()
        {
            foreach (DataGridViewRow dgr in dbgGrid.Rows)
            {
                if (Convert.ToBoolean(dgr.Cells["DefLang"].Value) == true)
                {
                    return dgr;
                }
            }
            return null;
        }

        /// <summary>
        /// Only non-blank Caption cells are checked. On a reported duplicate, the cell is made
        /// current and opened for editing, and true tells btnOK_Click to abort.
        /// </summary>
        private bool TestCell(DataGridViewCellEventArgs e)
        {
            DataGridViewCell cell = dbgGrid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Komentář bude v jakémkoliv jazyce unikátní 

            if (cell.OwningColumn.Name == "Caption" && ((pComponents.pTextBoxCellValue)cell.Value).Text.ToString().Trim() != "")
            {
                if (Functions.CheckDuplicateRecords(pLangTableName.Caption, childID, "Caption",
                            ((pComponents.pTextBoxCellValue)cell.Value).Text.ToString(), false, recID))
                {
                    dbgGrid.CurrentCell = cell;
                    dbgGrid.BeginEdit(true);

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The LangID parameter comes from the Language cell, not the LangID cell. Any exception
        /// returns false, and the caller then rolls back.
        /// </summary>
        private bool InsertRow(DataGridViewRow dgr, DataGridViewRow empty)
        {
            try
            {
                DbCommand insert = DBUtils.CommandInsert();
                insert.CommandText = string.Format("insert into {0}Language (FieldID,LangID,Caption) values (:FieldID, :LangID, :Caption)", childID);

                insert.Parameters.Add(DBUtils.GetDBParamInt32("FieldID", recID));
                insert.Parameters.Add(DBUtils.GetDBParamInt32("LangID", Convert.ToInt32(dgr.Cells["Language"].Value)));
                // pokud je pole caption v aktualnim jazyce (radku) vyplneno, davame jeho hodnotu, jinak vkladame hodnotu z defalutniho jazyka
                if (((pComponents.pTextBoxCellValue)dgr.Cells["Caption"].Value).Text.ToString().Length != 0)
                    insert.Parameters.Add(DBUtils.GetDBParamString("Caption", (pComponents.pTextBoxCellValue)dgr.Cells["Caption"].Value));
                else
                    insert.Parameters.Add(DBUtils.GetDBParamString("Caption", (pComponents.pTextBoxCellValue)empty.Cells["Caption"].Value));
                // Binding to the shared transaction lets btnOK_Click roll back every row written
                // so far.
                insert.Transaction = (DbTransaction)DBUtils.dbTransaction;
                insert.ExecuteNonQuery();

                return true;
            }
            catch
            {
                return false;
            }
        }

        private bool UpdateRow(DataGridViewRow dgr, DataGridViewRow empty)
        {
            try
            {
                DbCommand update = DBUtils.CommandInsert();
                // Example: with childID "um", recID 5 and Language 2, the text becomes "update
                // umLanguage set Caption=:Caption where FieldID=5 and LangID=2".
                update.CommandText = string.Format("update {0}Language set Caption=:Caption where FieldID=" + recID + " and LangID=" + Convert.ToInt32(dgr.Cells["Language"].Value), childID);

                if (((pComponents.pTextBoxCellValue)dgr.Cells["Caption"].Value).Text.ToString().Length != 0)
                    update.Parameters.Add(DBUtils.GetDBParamString("Caption", (pComponents.pTextBoxCellValue)dgr.Cells["Caption"].Value));
                else
                    update.Parameters.Add(DBUtils.GetDBParamString("Caption", (pComponents.pTextBoxCellValue)empty.Cells["Caption"].Value));
                update.Transaction = (DbTransaction)DBUtils.dbTransaction;
                update.ExecuteNonQuery();

                return true;
            }
            catch
            {
                return false;
            }
        }


        #endregion

        #endregion

        /// <summary>
        /// Frees the designer's component container before the base dialog cleans up.
        /// </summary>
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
        /// The column Name values ("Image", "ICO", "LangName", "Language", "DefLang", "Caption")
        /// are the keys that the rest of the class uses in Cells[...]; only Image and Caption are
        /// visible.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgGlobalmasterDataTypeLang));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            this.dbgGrid = new pComponents.pDBGridViewSimple();
            this.pDataGridViewImageColumn4 = new DataGridViewImageColumn();
            this.pDataGridViewTextBoxColumn6 = new DataGridViewTextBoxColumn();
            this.pDataGridViewTextBoxColumn7 = new DataGridViewTextBoxColumn();
            this.pDataGridViewTextBoxColumn8 = new DataGridViewTextBoxColumn();
            this.pDataGridViewCheckBoxColumn4 = new DataGridViewCheckBoxColumn();
            this.pTextBoxColumn1 = new pComponents.pTextBoxColumn();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new Point(0, 281);
            this.pPanel1.Size = new Size(557, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new Point(357, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // dbgGrid
            // 
            this.dbgGrid.AllowUserToAddRows = false;
            this.dbgGrid.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
            | AnchorStyles.Left)
            | AnchorStyles.Right)));
            this.dbgGrid.BackgroundColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = Color.White;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dbgGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dbgGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbgGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.pDataGridViewImageColumn4,
            this.pDataGridViewTextBoxColumn6,
            this.pDataGridViewTextBoxColumn7,
            this.pDataGridViewTextBoxColumn8,
            this.pDataGridViewCheckBoxColumn4,
            this.pTextBoxColumn1});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 9F);
            dataGridViewCellStyle2.ForeColor = Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.dbgGrid.DefaultCellStyle = dataGridViewCellStyle2;
            this.dbgGrid.EditMode = DataGridViewEditMode.EditOnEnter;
            this.dbgGrid.HiddenFields = ((StringCollection)(resources.GetObject("dbgGrid.HiddenFields")));
            this.dbgGrid.Language = null;
            this.dbgGrid.Location = new Point(0, 0);
            this.dbgGrid.Name = "dbgGrid";
            this.dbgGrid.NormalBackColor = Color.White;
            this.dbgGrid.NormalColor = Color.Black;
            this.dbgGrid.ReadOnlyBackColor = Color.Gainsboro;
            this.dbgGrid.ReadOnlyColor = Color.Gray;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Tahoma", 9F);
            dataGridViewCellStyle3.ForeColor = Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.dbgGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dbgGrid.RowHeadersWidth = 25;
            this.dbgGrid.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dbgGrid.Size = new Size(557, 281);
            this.dbgGrid.TabIndex = 2;
            this.dbgGrid.TitleGradientEnd = Color.CornflowerBlue;
            this.dbgGrid.TitleGradientStart = Color.LightBlue;
            this.dbgGrid.WrapTitle = false;
            // 
            // pDataGridViewImageColumn4
            // 
            this.pDataGridViewImageColumn4.Frozen = true;
            this.pDataGridViewImageColumn4.HeaderText = "";
            this.pDataGridViewImageColumn4.Name = "Image";
            this.pDataGridViewImageColumn4.ReadOnly = true;
            this.pDataGridViewImageColumn4.Resizable = DataGridViewTriState.False;
            this.pDataGridViewImageColumn4.Width = 50;
            // 
            // pDataGridViewTextBoxColumn6
            // 
            this.pDataGridViewTextBoxColumn6.Frozen = true;
            this.pDataGridViewTextBoxColumn6.HeaderText = "ICO";
            this.pDataGridViewTextBoxColumn6.Name = "ICO";
            this.pDataGridViewTextBoxColumn6.ReadOnly = true;
            this.pDataGridViewTextBoxColumn6.Visible = false;
            // 
            // pDataGridViewTextBoxColumn7
            // 
            this.pDataGridViewTextBoxColumn7.Frozen = true;
            this.pDataGridViewTextBoxColumn7.HeaderText = "Caption";
            this.pDataGridViewTextBoxColumn7.Name = "LangName";
            this.pDataGridViewTextBoxColumn7.ReadOnly = true;
            this.pDataGridViewTextBoxColumn7.Visible = false;
            // 
            // pDataGridViewTextBoxColumn8
            // 
            this.pDataGridViewTextBoxColumn8.HeaderText = "Language";
            this.pDataGridViewTextBoxColumn8.Name = "Language";
            this.pDataGridViewTextBoxColumn8.ReadOnly = true;
            this.pDataGridViewTextBoxColumn8.Visible = false;
            // 
            // pDataGridViewCheckBoxColumn4
            // 
            this.pDataGridViewCheckBoxColumn4.HeaderText = "DefLang";
            this.pDataGridViewCheckBoxColumn4.Name = "DefLang";
            this.pDataGridViewCheckBoxColumn4.ReadOnly = true;
            this.pDataGridViewCheckBoxColumn4.Visible = false;
            this.pDataGridViewCheckBoxColumn4.Width = 25;
            // 
            // pTextBoxColumn1
            // 
            this.pTextBoxColumn1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = Color.White;
            this.pTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.pTextBoxColumn1.HeaderText = "Caption";
            this.pTextBoxColumn1.Name = "Caption";
            this.pTextBoxColumn1.Resizable = DataGridViewTriState.True;
            this.pTextBoxColumn1.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // dlgGlobalmasterDataTypeLang
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(557, 317);
            this.ControlBox = true;
            this.Controls.Add(this.dbgGrid);
            this.Name = "dlgGlobalmasterDataTypeLang";
            this.Text = "Captions";
            this.Load += new EventHandler(this.dlgGlobalmasterDataTypeLang_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.dbgGrid, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgGrid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
