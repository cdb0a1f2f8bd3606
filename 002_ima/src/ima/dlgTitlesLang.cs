/*
 * Shows one grid row per language for a record and saves the text typed into the editable column.
 * Setup stores the record key in FTitle and fills the grid from a query, and the load handler then
 * passes that key to SetTitle, so Setup must run before the form is shown. On OK, every cell is
 * first checked for duplicate text. Only if none is found is each row written back: rows whose ID
 * is -1 are inserted and the rest are updated, and an empty text is replaced by the text of the
 * row checked as default.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DatabaseUtils;
using Repository;
using Utils;
using Utils.Definitions;
using System.Data;

namespace ima
{
    public class dlgTitlesLang : dlgBase
    {
        private pComponents.pDBGridViewSimple grdLanguages;
        private DataGridViewTextBoxColumn clmLanguageID;
        private DataGridViewTextBoxColumn clmTitleID;
        private DataGridViewTextBoxColumn clmLanguageIDCode;
        private DataGridViewImageColumn clmImage;
        private DataGridViewTextBoxColumn clmLanguageName;
        private DataGridViewTextBoxColumn clmLocaleID;
        private DataGridViewTextBoxColumn clmLangCode;
        private DataGridViewCheckBoxColumn clmDefault;
        private pComponents.pTextBoxColumn clmName;

        /// <summary>
        /// Record key shared by the query, the writes, the duplicate check and SetTitle; it stays
        /// -1 until Setup is called.
        /// </summary>
        private int FTitle = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgTitlesLang()
        {
            InitializeComponent();
            grdLanguages.Language = pLanguageClass.lngMain;
        }

        public void Setup(int recID)
        {
            FTitle = recID;

            // The record key fills the query text's placeholder, and each returned row becomes one
            // grid row, in query order.
            foreach (DataRow R in DBUtils.GetDataSet(string.Format(StringTable.Get(4207268), FTitle)).dataSet.Tables[0].Rows)
                AddLanguageRow(R);
        }

        private void AddLanguageRow(DataRow R)
        {
            int ID = Convert.ToInt32(R[StringTable.Get(4207960)]);

            DataGridViewRow N = null;

            // Users cannot add rows to this grid, so the row just added is always the last one, at
            // index Count - 1.
            grdLanguages.Rows.Add();
            N = grdLanguages.Rows[grdLanguages.Rows.Count - 1];
            N.Cells[StringTable.Get(4207960)].Value = ID;
            N.Cells[StringTable.Get(1287743)].Value = R[StringTable.Get(1287743)].ToString();
            N.Cells[StringTable.Get(1287764)].Value = R[StringTable.Get(1287764)].ToString();
            // The default checkbox is set only when the row's code, compared as text, equals the
            // global default language ID.
            if (R[StringTable.Get(1287743)].ToString() == GV.gv.DefaultLangID.ToString())
                N.Cells[StringTable.Get(1287799)].Value = true;

            // The save and duplicate paths later cast this cell's value to pTextBoxCellValue, so
            // the cell must hold that type.
            Functions.AddTextColumnValue(N.Cells[StringTable.Get(255001)], R[StringTable.Get(255001)], TEditType.etText, false, 500);

            System.Resources.ResourceManager res = Properties.Resources.ResourceManager;
            // The image is looked up by the same field value stored in the row, and a key with no
            // matching resource gives a null image.
            System.Drawing.Bitmap img = (System.Drawing.Bitmap)(res.GetObject(R[StringTable.Get(1287764)].ToString()));
            N.Cells[StringTable.Get(1287818)].Value = img;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The default row is found before any write so that each empty text can fall back to
            // its text; if no row is checked, the result is null.
            DataGridViewRow T = GetDefaultRow();

            // Every cell is validated before any save, so a single duplicate stops the whole save
            // and leaves the dialog open.
            for (int r = 0; r < grdLanguages.Rows.Count; r++)
                for (int c = 0; c < grdLanguages.Columns.Count; c++)
                    if (CheckDuplicate(new DataGridViewCellEventArgs(c, r)))
                        return;

            foreach (DataGridViewRow R in grdLanguages.Rows)
            {
                // An ID of -1 marks a language with no stored translation, so that row is
                // inserted; any other ID is updated in place.
                if (Convert.ToInt32(R.Cells[StringTable.Get(4207960)].Value) == -1)
                    InsertTranslation(R, T);
                else
                    UpdateTranslation(R, T);
            }

            DialogResult = DialogResult.OK;
        }

        private DataGridViewRow GetDefaultRow()
        {
            foreach (DataGridViewRow R in grdLanguages.Rows)
                if (Convert.ToBoolean(R.Cells[StringTable.Get(1287799)].Value))
                    return R;
            return null;
        }

        /// <summary>
        /// Each insert is committed in its own transaction, so rows saved before a later failure
        /// stay saved.
        /// </summary>
        private void InsertTranslation(DataGridViewRow R, DataGridViewRow T)
        {
            System.Data.Common.DbCommand Command = DBUtils.CommandInsert();
            Command.CommandText = StringTable.Get(4207985);
            Command.Parameters.Add(DBUtils.GetDBParamInt32(StringTable.Get(3352067), FTitle));
            Command.Parameters.Add(DBUtils.GetDBParamInt32(StringTable.Get(4208311), Convert.ToInt32(R.Cells[StringTable.Get(1287743)].Value)));
            // A blank text is replaced by the default row's text, so a language left empty gets
            // the default language's text.
            if ((R.Cells[StringTable.Get(255001)].Value as pComponents.pTextBoxCellValue).Text.ToString().Length > 0)
                Command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(3352104), (pComponents.pTextBoxCellValue)R.Cells[StringTable.Get(255001)].Value));
            else
                Command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(3352104), (pComponents.pTextBoxCellValue)T.Cells[StringTable.Get(255001)].Value));

            TTransactionStruct TS = DBUtils.BeginTransaction();
            Command.Transaction = DBUtils.dbTransaction;
            Int32 rowAffected = Command.ExecuteNonQuery();
            TBaseStruct BS = DBUtils.Commit();
        }

        private void UpdateTranslation(DataGridViewRow R, DataGridViewRow T)
        {
            System.Data.Common.DbCommand Command = DBUtils.CommandInsert();
            // The row ID is appended to the command text, so ID 12 gives the stored prefix
            // followed by "12"; only the text is bound as a parameter.
            Command.CommandText = StringTable.Get(4208346) + Convert.ToInt32(R.Cells[StringTable.Get(4207960)].Value);
            if ((R.Cells[StringTable.Get(255001)].Value as pComponents.pTextBoxCellValue).Text.ToString().Length > 0)
                Command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(3352104), (pComponents.pTextBoxCellValue)R.Cells[StringTable.Get(255001)].Value));
            else
                Command.Parameters.Add(DBUtils.GetDBParamString(StringTable.Get(3352104), (pComponents.pTextBoxCellValue)T.Cells[StringTable.Get(255001)].Value));

            TTransactionStruct TS = DBUtils.BeginTransaction();
            Command.Transaction = DBUtils.dbTransaction;
            Int32 rowAffected = Command.ExecuteNonQuery();
            TBaseStruct BS = DBUtils.Commit();
        }

        private void dlgTitlesLang_Load(object sender, EventArgs e)
        {
            SetTitle(FTitle, -1);
        }

        private bool CheckDuplicate(DataGridViewCellEventArgs e)
        {
            DataGridViewCell C = grdLanguages.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Only the editable text column is checked, and blank texts are never reported as
            // duplicates.
            if (C.OwningColumn.Name == StringTable.Get(255001))
                if (((pComponents.pTextBoxCellValue)C.Value).Text.ToString().Trim() != "")
                {
                    if (Functions.CheckDuplicateRecords(StringTable.Get(4208536), StringTable.Get(4208567), StringTable.Get(255001), ((pComponents.pTextBoxCellValue)C.Value).Text.ToString(), false, FTitle))
                    {
                        // Focus moves to the duplicate cell and opens it for editing so the user
                        // can change the text.
                        grdLanguages.CurrentCell = C;
                        grdLanguages.BeginEdit(true);
                        return true;
                    }
                }
            return false;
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
            System.ComponentModel.ComponentResourceManager C = new System.ComponentModel.ComponentResourceManager(typeof(ima.dlgTitlesLang));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.grdLanguages = new pComponents.pDBGridViewSimple();
            this.clmTitleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLanguageID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLanguageIDCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmImage = new System.Windows.Forms.DataGridViewImageColumn();
            this.clmLanguageName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLocaleID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmLangCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDefault = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmName = new pComponents.pTextBoxColumn();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLanguages)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Size = new System.Drawing.Size(602, 36);
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(392, 1);
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(C.GetObject(StringTable.Get(425))));
            this.imlGridMenu.Images.SetKeyName(0, StringTable.Get(472));
            this.imlGridMenu.Images.SetKeyName(1, StringTable.Get(505));
            this.imlGridMenu.Images.SetKeyName(2, StringTable.Get(536));
            this.imlGridMenu.Images.SetKeyName(3, StringTable.Get(573));
            this.imlGridMenu.Images.SetKeyName(4, StringTable.Get(604));
            // 
            // grdLanguages
            // 
            this.grdLanguages.AllowUserToAddRows = false;
            this.grdLanguages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdLanguages.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLanguages.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdLanguages.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdLanguages.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmImage,
            this.clmLanguageName,
            this.clmLangCode,
            this.clmLocaleID,
            this.clmDefault,
            this.clmName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLanguages.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdLanguages.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdLanguages.HiddenFields = ((System.Collections.Specialized.StringCollection)(C.GetObject(StringTable.Get(97756))));
            this.grdLanguages.Language = null;
            this.grdLanguages.Location = new System.Drawing.Point(0, 0);
            this.grdLanguages.Name = StringTable.Get(97799);
            this.grdLanguages.NormalBackColor = System.Drawing.Color.White;
            this.grdLanguages.NormalColor = System.Drawing.Color.Black;
            this.grdLanguages.ReadOnlyBackColor = System.Drawing.Color.Gainsboro;
            this.grdLanguages.ReadOnlyColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdLanguages.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdLanguages.RowHeadersWidth = 25;
            this.grdLanguages.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdLanguages.Size = new System.Drawing.Size(602, 447);
            this.grdLanguages.TabIndex = 1;
            this.grdLanguages.TitleGradientEnd = System.Drawing.Color.CornflowerBlue;
            this.grdLanguages.TitleGradientStart = System.Drawing.Color.LightBlue;
            this.grdLanguages.WrapTitle = false;
            // 
            // clmTitleID
            // 
            this.clmTitleID.Frozen = true;
            this.clmTitleID.HeaderText = StringTable.Get(1287764);
            this.clmTitleID.Name = StringTable.Get(4208602);
            this.clmTitleID.ReadOnly = true;
            this.clmTitleID.Visible = false;
            // 
            // clmLanguageID
            // 
            this.clmLanguageID.Frozen = true;
            this.clmLanguageID.HeaderText = StringTable.Get(4207960);
            this.clmLanguageID.Name = StringTable.Get(4208655);
            this.clmLanguageID.ReadOnly = true;
            this.clmLanguageID.Visible = false;
            // 
            // clmLanguageIDCode
            // 
            this.clmLanguageIDCode.HeaderText = StringTable.Get(1287743);
            this.clmLanguageIDCode.Name = StringTable.Get(4208708);
            this.clmLanguageIDCode.ReadOnly = true;
            this.clmLanguageIDCode.Visible = false;
            // 
            // clmImage
            // 
            this.clmImage.Frozen = true;
            this.clmImage.HeaderText = "";
            this.clmImage.Name = StringTable.Get(1287818);
            this.clmImage.ReadOnly = true;
            this.clmImage.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.clmImage.Width = 50;
            // 
            // clmLanguageName
            // 
            this.clmLanguageName.Frozen = true;
            this.clmLanguageName.HeaderText = StringTable.Get(1287764);
            this.clmLanguageName.Name = StringTable.Get(1287764);
            this.clmLanguageName.ReadOnly = true;
            this.clmLanguageName.Visible = false;
            // 
            // clmLocaleID
            // 
            this.clmLocaleID.Frozen = true;
            this.clmLocaleID.HeaderText = StringTable.Get(4207960);
            this.clmLocaleID.Name = StringTable.Get(4207960);
            this.clmLocaleID.ReadOnly = true;
            this.clmLocaleID.Visible = false;
            // 
            // clmLangCode
            // 
            this.clmLangCode.HeaderText = StringTable.Get(1287743);
            this.clmLangCode.Name = StringTable.Get(1287743);
            this.clmLangCode.ReadOnly = true;
            this.clmLangCode.Visible = false;
            // 
            // clmDefault
            // 
            this.clmDefault.HeaderText = StringTable.Get(1287799);
            this.clmDefault.Name = StringTable.Get(1287799);
            this.clmDefault.ReadOnly = true;
            this.clmDefault.Width = 25;
            // 
            // clmName
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.White;
            this.clmName.DefaultCellStyle = dataGridViewCellStyle4;
            this.clmName.HeaderText = StringTable.Get(139783);
            this.clmName.Name = StringTable.Get(255001);
            this.clmName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.clmName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.clmName.Width = 350;
            // 
            // dlgTitlesLang
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 483);
            this.ControlBox = true;
            this.Controls.Add(this.grdLanguages);
            this.Name = StringTable.Get(4208761);
            this.Text = StringTable.Get(139757);
            this.Load += new System.EventHandler(this.dlgTitlesLang_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.grdLanguages, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdLanguages)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
