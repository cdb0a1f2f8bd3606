/*
 * Imports journal lines from an Excel sheet into ra_restamento, looking up or creating the related
 * account, state and currency ids. One button copies a sample workbook to disk. Another reads the
 * chosen workbook's sheet into GrdDocs and adds helper columns. A third walks the grid rows inside
 * a single database transaction, writes a per-row message into the Resultado column, and commits
 * only when no row failed. The in-memory lookup tables are loaded once per import and extended as
 * new states and currencies are inserted.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Utils;
using MySql;
using MySql.Data.MySqlClient;
using DatabaseUtils;

namespace ima.Financial.GeneralLedger
{
    public class frmMixedJournalImport : Repository.frmChildBase
    {
        private global::pComponents.pPanel pPanel1;
        private global::pComponents.pButton pButton3;
        private global::pComponents.pButton pButton1;
        private global::pComponents.pButton pButton2;
        private global::pComponents.pPanel pPanel2;
        /// <summary>
        /// Shows the loaded sheet plus the added Account code, Moeda and Resultado columns; the
        /// import reads its cells by these column names.
        /// </summary>
        private global::pComponents.pDBGridViewSpecial_Ima2 GrdDocs;
        private SaveFileDialog GridsSaveFileDialog;
        private global::pComponents.pTextBox pTextBox4;
        private global::pComponents.pLabel pLabel2;
        private global::pComponents.pLabel pLabel1;
        /// <summary>
        /// A Value of -1 is treated as "no date chosen" by the import check, and it is also the
        /// designer's initial value.
        /// </summary>
        private global::pComponents.pSpecialDateTimePicker pASEvalidatedTimePicker2;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Constructor
        public frmMixedJournalImport()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        /// <summary>
        /// Writes the bundled sample workbook to a path the user picks so it can be used as a
        /// template.
        /// </summary>
        private void pButton3_Click(object sender, EventArgs e)
        {
            if (GridsSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // File.Copy overwrites the chosen target if it exists. The sample name is
                // resolved against the current working directory.
                System.IO.File.Copy("Sample_JournalMix.xls", GridsSaveFileDialog.FileName, true);
                // Opens the copied file with whatever program the shell associates with its
                // extension.
                System.Diagnostics.Process.Start(GridsSaveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Validates the header inputs, then inserts one ra_restamento row per grid row, all inside
        /// one transaction.
        /// </summary>
        private void pButton2_Click(object sender, EventArgs e)
        {
            if (pTextBox4.Text == "")
            {
                global::Utils.gf.pMessage("The description is empty.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                pTextBox4.Focus();
                return;
            }
            if (pASEvalidatedTimePicker2.Value == -1)
            {
                global::Utils.gf.pMessage("The date is empty.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                pASEvalidatedTimePicker2.Focus();
                return;
            }
            // Loads each lookup table once, so every row is matched in memory with
            // DataTable.Select instead of a database query per row.
            DataSet dataSet = DatabaseUtils.DBUtils.GetDataSet("Select idlancamentos, codigo as 'Account Code' from ra_lancamentos where codigo!=''").dataSet;
            DataSet dataSetState = DatabaseUtils.DBUtils.GetDataSet("Select idestado, estado from ra_estados").dataSet;
            DataSet dataSetMoedas = DatabaseUtils.DBUtils.GetDataSet("Select idmoedas, moeda from ra_moedas").dataSet;

            bool error = false;

            // Every insert below runs on this transaction, so a single failing row discards the
            // whole batch at the end and nothing is partly imported.
            global::Utils.Definitions.TTransactionStruct ts = DBUtils.BeginTransaction();

            dlgLoadDataMsg dialog = new dlgLoadDataMsg();
            dialog.prb.Visible = true;
            dialog.Show();
            dialog.Refresh();
            dialog.prb.Maximum = GrdDocs.Rows.Count;

            // A failing row does not stop the loop, so one pass marks every bad row in Resultado.
            foreach (DataGridViewRow rowsImport in GrdDocs.Rows)
            {
                try 
                {
                    MySqlCommand cmd1;
                    int idlancamentos = -1;
                    // Empty Excel cells arrive as DBNull, whose ToString is empty, so such rows
                    // keep -1 and are rejected just below.
                    if (rowsImport.Cells["Account code"].Value.ToString() != "")
                    {
                        // Single quotes are doubled for the Select filter syntax, e.g. O'Brien
                        // becomes 'O''Brien'; the backticks allow the column name that contains a
                        // space.
                        DataRow[] r1 = dataSet.Tables[0].Select(String.Format("`Account Code` = '{0}'", Convert.ToString(rowsImport.Cells["Account code"].Value).Replace("'", "''")));
                        if (r1.Length > 0)
                        {
                            idlancamentos = FinFunc.GetObjValInt(r1[0]["idlancamentos"], -1);
                        }
                    }

                    if (idlancamentos == -1)
                    {
                        rowsImport.Cells["Resultado"].Value = "Account Code não existe";
                        error = true;
                        continue;
                    }


                    int idestado = -1;
                    if (rowsImport.Cells["Moeda"].Value.ToString() != "")
                    {
                        DataRow[] r1 = dataSet.Tables[0].Select(String.Format("`Account Code` = '{0}'", Convert.ToString(rowsImport.Cells["Moeda"].Value).Replace("'", "''")));
                        if (r1.Length > 0)
                        {
                            idestado = FinFunc.GetObjValInt(r1[0]["idlancamentos"], -1);
                        }
                    }

                    if (idestado == -1)
                    {
                        rowsImport.Cells["Resultado"].Value = "Moeda não existe";
                        error = true;
                        continue;
                    }


                    int idmapas_estatuto = -1;

                    // A blank Estado simply matches nothing and leaves -1; only non-blank unknown
                    // values reach the insert below.
                    DataRow[] r2 = dataSetState.Tables[0].Select(String.Format("`estado` = '{0}'", Convert.ToString(rowsImport.Cells["Estado"].Value).Replace("'", "''")));
                    if (r2.Length > 0) idmapas_estatuto = Convert.ToInt32(r2[0]["idestado"]);

                    // Unknown states are created on the fly inside the same transaction, so a
                    // rollback removes them too.
                    if (idmapas_estatuto == -1 && rowsImport.Cells["Estado"].Value.ToString().Trim() != "")
                    {
                        cmd1 = DBUtils.CommandInsert() ;
                        cmd1.CommandText = "insert into ra_estados (estado) values(@estado);";
                        cmd1.Parameters.Add(DBUtils.GetDBParamString("@estado", rowsImport.Cells["Estado"].Value));
                        cmd1.Transaction = DBUtils.dbTransaction;
                        int nResult = cmd1.ExecuteNonQuery();
                        // The new key is fetched right after the insert, before any other
                        // statement runs on the connection.
                        idmapas_estatuto = DBUtils.ReturnPK("idestado", "idestado");

                        // Adds the new state to the cached table so a later row with the same text
                        // can reuse this id instead of inserting again.
                        DataRow ra = dataSetState.Tables[0].NewRow();
                        ra["estado"] = rowsImport.Cells["Estado"].Value.ToString().ToLower().Trim();                        
                        ra["idestado"] = idmapas_estatuto;

                        dataSetState.Tables[0].Rows.Add(ra);
                    }


                    int idmoedas = -1;

                    DataRow[] r3 = dataSetMoedas.Tables[0].Select(String.Format("`moeda` = '{0}'", Convert.ToString(rowsImport.Cells["Currency"].Value).Replace("'", "''")));
                    if (r3.Length > 0) idmoedas = Convert.ToInt32(r3[0]["idmoedas"]);

                    // Same create-if-missing pattern as for states, applied to the Currency column
                    // and ra_moedas.
                    if (idmoedas == -1 && rowsImport.Cells["Currency"].Value.ToString().Trim() != "")
                    {
                        cmd1 = DBUtils.CommandInsert();
                        cmd1.CommandText = "insert into ra_moedas (moeda) values(@moeda);";
                        cmd1.Parameters.Clear();
                        cmd1.Parameters.Add(DBUtils.GetDBParamString("@moeda", rowsImport.Cells["Currency"].Value));
                        cmd1.Transaction = DBUtils.dbTransaction;
                        int nResultMoeda = cmd1.ExecuteNonQuery();
                        idmoedas = DBUtils.ReturnPK("idmoedas", "idmoedas");

                        DataRow rm = dataSetMoedas.Tables[0].NewRow();
                        rm["moeda"] = rowsImport.Cells["Currency"].Value.ToString().ToLower().Trim();
                        rm["idmoedas"] = idmoedas;

                        dataSetMoedas.Tables[0].Rows.Add(rm);
                    }


                    string sSQL = "";

                    // Each row's date comes from the shared picker, not from the sheet, so all
                    // rows of one import get the same document date.
                    cmd1 = DBUtils.CommandInsert();
                    sSQL = "insert into ra_restamento(idlancamentos, data_doc, idestado, idmoedas, Descricao, Valor_orig, Valor_moeda, Id_Tipo_Documentos) values ( @idlancamentos, @data_doc, @idestado, @idmoedas, @Descricao, @Valor_orig, @Valor_moeda,  @Id_Tipo_Documentos );";

                    cmd1.CommandText = sSQL;

                    cmd1.Parameters.Add(DBUtils.GetDBParamDate("@data_doc", pASEvalidatedTimePicker2.Value));
                    cmd1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@idlancamentos", idlancamentos));                    
                    cmd1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@idestado", idestado));
                    cmd1.Parameters.Add(DBUtils.GetDBParamString("@Descricao", rowsImport.Cells["Descricao"].Value));
                    cmd1.Parameters.Add(DBUtils.GetDBParamString("@Estado2", pTextBox4.Text));
                    // The Quantity cell feeds both the original and the currency value.
                    cmd1.Parameters.Add(DBUtils.GetDBParamDecimal("@Valor_orig", rowsImport.Cells["Quantity"].Value));
                    cmd1.Parameters.Add(DBUtils.GetDBParamDecimal("@Valor_moeda", rowsImport.Cells["Quantity"].Value));
                    cmd1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@idmapas_estatuto", idmapas_estatuto));
                    cmd1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@idmoedas", idmoedas));
                    cmd1.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@Id_Tipo_Documentos", System.DBNull.Value));
                    
                    cmd1.Transaction = DBUtils.dbTransaction;

                    int nResultOp = cmd1.ExecuteNonQuery();

                }
                catch (Exception upd)
                {
                    // The exception text becomes the row's result, and error forces a rollback
                    // after the loop.
                    rowsImport.Cells["Resultado"].Value = upd.Message;
                    error = true;
                    continue;
                }

                // Progress advances per completed row; DoEvents lets the dialog repaint during a
                // long loop.
                dialog.prb.Value = dialog.prb.Value + 1;
                dialog.Update();
                Application.DoEvents();
            }
            dialog.Dispose();

            // Commit happens only when no row set error; otherwise every insert of this run,
            // including new states and currencies, is undone.
            if (!error)
            {
                DBUtils.Commit();
                global::Utils.gf.pMessage("Data importation finished.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
            }
            else
            {
                DBUtils.Rollback();
                global::Utils.gf.pMessage("Data importation has errors.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                
            }
            DBUtils.Rollback();
        }

        /// <summary>
        /// Loads a workbook into the grid and prepares the extra columns the import expects.
        /// </summary>
        private void pButton1_Click(object sender, EventArgs e)
        {
            OpenFileDialog fd = new OpenFileDialog();
          
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // HDR=Yes takes the first sheet row as column names; IMEX=1 makes the driver read
                // mixed-type columns as text.
                OleDbConnection con = new OleDbConnection { ConnectionString = String.Format("provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties=\"Excel 12.0;HDR=Yes;IMEX=1;\"", fd.FileName) };
         con.Open();
         
         // The workbook must contain a sheet named FolhaXLS, otherwise the query throws.
         OleDbDataAdapter adap = new OleDbDataAdapter("select * from [FolhaXLS$]", con);
         DataSet ds = new DataSet("uoe");
         int i = adap.Fill(ds);
         
         con.Close();

         // Both helper columns are placed at ordinal 0, so Account code, added second, ends up
         // first and Moeda second.
         DataColumn col = ds.Tables[0].Columns.Add("Moeda", typeof(string));
         col.SetOrdinal(0);

         col = ds.Tables[0].Columns.Add("Account code", typeof(string));
         col.SetOrdinal(0);                  
         
         // Appended last and left empty; the import writes each row's outcome here.
         col = ds.Tables[0].Columns.Add("Resultado", typeof(string));
        
         // The sheet's Id and Conta columns are copied into the helper columns, so the sheet must
         // have both headers.
         foreach (DataRow r in ds.Tables[0].Rows)
             r["Account code"] = r["Id"].ToString();
         foreach (DataRow r in ds.Tables[0].Rows)
             r["Moeda"] = r["Conta"].ToString();
         
         // Setup binds the DataSet; the width changes need the Descricao, Estado and Currency
         // columns to exist afterwards.
         GrdDocs.Setup(ds, "", GV.gv.UserData.HeadersMultiline);
         GrdDocs.Columns["Descricao"].Width = 250;
         GrdDocs.Columns["Estado"].Width = 150;
         GrdDocs.Columns["Currency"].Width = 150;
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the base class disposes the child
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMixedJournalImport));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pPanel1 = new global::pComponents.pPanel();
            this.pTextBox4 = new global::pComponents.pTextBox();
            this.pLabel2 = new global::pComponents.pLabel();
            this.pLabel1 = new global::pComponents.pLabel();
            this.pASEvalidatedTimePicker2 = new global::pComponents.pSpecialDateTimePicker();
            this.pButton3 = new global::pComponents.pButton();
            this.pButton1 = new global::pComponents.pButton();
            this.pButton2 = new global::pComponents.pButton();
            this.pPanel2 = new global::pComponents.pPanel();
            this.GrdDocs = new global::pComponents.pDBGridViewSpecial_Ima2();
            this.GridsSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.pPanel1.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrdDocs)).BeginInit();
            this.SuspendLayout();
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image2.JPG");
            this.imlGridMenu.Images.SetKeyName(1, "image4.JPG");
            this.imlGridMenu.Images.SetKeyName(2, "image3.JPG");
            this.imlGridMenu.Images.SetKeyName(3, "cross.JPG");
            this.imlGridMenu.Images.SetKeyName(4, "file_save.JPG");
            // 
            // pPanel1
            // 
            this.pPanel1.Controls.Add(this.pTextBox4);
            this.pPanel1.Controls.Add(this.pLabel2);
            this.pPanel1.Controls.Add(this.pLabel1);
            this.pPanel1.Controls.Add(this.pASEvalidatedTimePicker2);
            this.pPanel1.Controls.Add(this.pButton3);
            this.pPanel1.Controls.Add(this.pButton1);
            this.pPanel1.Controls.Add(this.pButton2);
            this.pPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pPanel1.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel1.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel1.Location = new System.Drawing.Point(0, 0);
            this.pPanel1.Name = "pPanel1";
            this.pPanel1.Size = new System.Drawing.Size(998, 65);
            this.pPanel1.TabIndex = 2;
            // 
            // pTextBox4
            // 
            this.pTextBox4.BackColor = System.Drawing.Color.White;
            this.pTextBox4.DefaultValue = double.NaN;
            this.pTextBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox4.Location = new System.Drawing.Point(345, 30);
            this.pTextBox4.Name = "pTextBox4";
            this.pTextBox4.pColor = System.Drawing.Color.White;
            this.pTextBox4.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox4.pNegativeColor = System.Drawing.Color.MistyRose;
            this.pTextBox4.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox4.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.pTextBox4.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.pTextBox4.pText1 = "";
            this.pTextBox4.pText2 = "";
            this.pTextBox4.pText3 = "";
            this.pTextBox4.pType = TEditType.etText;
            this.pTextBox4.Size = new System.Drawing.Size(155, 22);
            this.pTextBox4.TabIndex = 121;
            this.pTextBox4.Value = "";
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(345, 11);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(155, 17);
            this.pLabel2.TabIndex = 123;
            this.pLabel2.Text = "Estado";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(201, 11);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(129, 17);
            this.pLabel1.TabIndex = 122;
            this.pLabel1.Text = "Documentation date";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pASEvalidatedTimePicker2
            // 
            this.pASEvalidatedTimePicker2.EditorBackColor = System.Drawing.SystemColors.Window;
            this.pASEvalidatedTimePicker2.Kind = global::pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.pASEvalidatedTimePicker2.Location = new System.Drawing.Point(201, 31);
            this.pASEvalidatedTimePicker2.Name = "pASEvalidatedTimePicker2";
            this.pASEvalidatedTimePicker2.Size = new System.Drawing.Size(129, 23);
            this.pASEvalidatedTimePicker2.TabIndex = 120;
            this.pASEvalidatedTimePicker2.UseShortTimeFormat = false;
            this.pASEvalidatedTimePicker2.Value = -1;
            // 
            // pButton3
            // 
            this.pButton3.Image = global::ima.Properties.Resources.Save_Move_Down;
            this.pButton3.Location = new System.Drawing.Point(712, 13);
            this.pButton3.Name = "pButton3";
            this.pButton3.Size = new System.Drawing.Size(254, 39);
            this.pButton3.TabIndex = 29;
            this.pButton3.Text = "Save to disk Exemple Excel file";
            this.pButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButton3.UseVisualStyleBackColor = true;
            this.pButton3.Click += new System.EventHandler(this.pButton3_Click);
            // 
            // pButton1
            // 
            this.pButton1.Image = global::ima.Properties.Resources.Folder;
            this.pButton1.Location = new System.Drawing.Point(12, 15);
            this.pButton1.Name = "pButton1";
            this.pButton1.Size = new System.Drawing.Size(183, 39);
            this.pButton1.TabIndex = 2;
            this.pButton1.Text = "Open Excel 2007 file";
            this.pButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButton1.UseVisualStyleBackColor = true;
            this.pButton1.Click += new System.EventHandler(this.pButton1_Click);
            // 
            // pButton2
            // 
            this.pButton2.Image = global::ima.Properties.Resources.document_up;
            this.pButton2.Location = new System.Drawing.Point(523, 13);
            this.pButton2.Name = "pButton2";
            this.pButton2.Size = new System.Drawing.Size(183, 39);
            this.pButton2.TabIndex = 2;
            this.pButton2.Text = "Start importation";
            this.pButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pButton2.UseVisualStyleBackColor = true;
            this.pButton2.Click += new System.EventHandler(this.pButton2_Click);
            // 
            // pPanel2
            // 
            this.pPanel2.Controls.Add(this.GrdDocs);
            this.pPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 65);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Padding = new System.Windows.Forms.Padding(5);
            this.pPanel2.Size = new System.Drawing.Size(998, 604);
            this.pPanel2.TabIndex = 19;
            // 
            // GrdDocs
            // 
            this.GrdDocs.AllowUserToAddRows = false;
            this.GrdDocs.AllowUserToDeleteRows = false;
            this.GrdDocs.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GrdDocs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GrdDocs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GrdDocs.DefaultCellStyle = dataGridViewCellStyle3;
            this.GrdDocs.DisplayBlobRectangle = true;
            this.GrdDocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrdDocs.GridSettings = grs;
            this.GrdDocs.HiddenFields = ((global::System.Collections.Specialized.StringCollection)(resources.GetObject("GrdDocs.HiddenFields")));
            this.GrdDocs.HideFieldsSetAsHidden = true;
            this.GrdDocs.Language = null;
            this.GrdDocs.Location = new System.Drawing.Point(5, 5);
            this.GrdDocs.MenuImageList = null;
            this.GrdDocs.Name = "GrdDocs";
            this.GrdDocs.NoOrderFields = null;
            this.GrdDocs.OrderingColumnDiffColor = true;
            this.GrdDocs.ReadOnly = true;
            this.GrdDocs.RowTemplate.Height = 17;
            this.GrdDocs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GrdDocs.ShowChecks = false;
            this.GrdDocs.ShowColProp = true;
            this.GrdDocs.ShowExport = true;
            this.GrdDocs.ShowZeros = true;
            this.GrdDocs.Size = new System.Drawing.Size(988, 594);
            this.GrdDocs.StandardTab = true;
            this.GrdDocs.TabIndex = 6;
            this.GrdDocs.WrapTitle = false;
            // 
            // GridsSaveFileDialog
            // 
            this.GridsSaveFileDialog.DefaultExt = "xls";
            this.GridsSaveFileDialog.Filter = "*.xls|*.xls";
            // 
            // frmMixedJournalImport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(998, 669);
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.pPanel1);
            this.Name = "frmMixedJournalImport";
            this.Text = "View Gridview list";
            this.pPanel1.ResumeLayout(false);
            this.pPanel1.PerformLayout();
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GrdDocs)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
