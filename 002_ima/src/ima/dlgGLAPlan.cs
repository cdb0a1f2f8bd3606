/*
 * Shows and edits the plan items of one record for a plan type picked from a combo, and can
 * generate those items for the type's year. Setup stores the record ID, fills the combo and
 * selects its first entry. Each selection change first writes the grid's two editable columns back
 * to GLAPlanItem for the previous type, then reloads the grid for the new one. The grid is written
 * the same way when the form closes. A one-shot timer moves focus into the grid after each load,
 * and the create button is enabled only while the grid is empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Utils;
using Utils.Definitions;
using Repository;
using DatabaseUtils;
using pComponents;
using Defs;

namespace ima
{
    public class dlgGLAPlan : dlgBase
    {
        private pPanel pPanel2;
        private pDBGridViewSimple gridFund;
        private pLabel pLabel1;
        private pMultiColumnCombo cbPlanType;
        private pTimer timer;
        private pButton btnCreate;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column2;
        private pTextBoxColumn January;
        private pTextBoxColumn February;

        /// <summary>
        /// Record whose plans are listed; -1 until Setup is called, and it is passed to both the
        /// list and create procedures.
        /// </summary>
        private int fGLARecID = -1;
        /// <summary>
        /// Plan type whose rows are in the grid; -1 means none has been chosen yet, and unsaveData
        /// then writes nothing.
        /// </summary>
        private int fPlanTypeID = -1;
        /// <summary>
        /// Cleared while the combo is being refilled so that cbPlanType_SelChanged neither saves
        /// nor changes fPlanTypeID during the refill.
        /// </summary>
        private bool fEventsActive = true;

        System.ComponentModel.IContainer components = null;
        public dlgGLAPlan()
        {
            // InitializeComponent sets gridFund.Language to null, so the language has to be
            // assigned after it.
            InitializeComponent();
            gridFund.Language = pLanguageClass.lngMain;
        }

        #region Static
        #endregion
        #region Public
        /// <summary>
        /// Call before showing the dialog, because the load handler and every query use fGLARecID.
        /// </summary>
        public void Setup(int recID)
        {
            fGLARecID = recID;
            RefillDataSetPlanType();

            // Selecting the first type goes through cbPlanType_SelChanged, which loads the grid.
            // Any exception from the selection is swallowed, so the dialog can open with no type
            // selected.
            try
            {
                cbPlanType.SelectedIndex = 0;
            }
            catch { }
        }
        #endregion

        #region Private

        /// <summary>
        /// Reloads the grid for the current fPlanTypeID and fGLARecID, translating each Name before
        /// it is shown.
        /// </summary>
        private void refillGridFund()
        {
            gridFund.Rows.Clear();
            TDataSetStruct myDS = DatabaseUtils.DBUtils.GetDataSet(string.Format("exec dbo.GLAPlan_sp_GetListTypedView {0}, {1}",
                fPlanTypeID, fGLARecID));
            foreach (DataRow dr in myDS.dataSet.Tables[0].Rows)
            {
                dr["Name"] = pLanguageClass.lngMain.TranslateOneValue(dr["Name"].ToString());
                addRowInGrid(dr);
            }
            // Restarts the one-shot timer so that focus moves to the first editable cell of the
            // new rows.
            timer.Enabled = true;
            // Creation is only offered when this type has no rows yet for the record, so existing
            // items are not generated a second time.
            btnCreate.Enabled = myDS.dataSet.Tables[0].Rows.Count > 0 ? false : true;
        }

        void RefillDataSetPlanType()
        {
            // Filling the combo can raise SelectedValueChanged, so the handler is switched off
            // until the fill finishes.
            fEventsActive = false;
            TDataSetStruct myDS = DatabaseUtils.DBUtils.GetDataSet(
                "exec dbo.GLAPlanType_sp_GetListView");
            foreach (DataRow dr in myDS.dataSet.Tables[0].Rows)
            {
                // Translates the Code values in place. The create button reads Code from the table
                // directly, so its switch still sees the untranslated codes.
                dr["Code"] = pLanguageClass.lngMain.TranslateOneValue(dr["Code"].ToString());
            }
            Functions.FillMultiColumnCombo(cbPlanType, "ID", "Name", myDS.dataSet, false, false);

            fEventsActive = true;
        }

        private void dlgGLAPlan_Load(object sender, EventArgs e)
        {
            SetTitle(fGLARecID, -1);
            timer.Enabled = true;
        }

        /// <summary>
        /// StartDate and FinishDate arrive as integers and are shown as short dates in the current
        /// culture. The two editable cells are filled through Functions.AddTextColumnValue, and
        /// unsaveData later reads those cells back as pTextBoxCellValue.
        /// </summary>
        private void addRowInGrid(DataRow dr)
        {
            int ID = Convert.ToInt32(dr["ID"]);
            DataGridViewRow row = gridFund.Rows[gridFund.Rows.Add()];
            row.Cells["ID"].Value = ID;
            row.Cells["Name"].Value = dr["Name"].ToString();
            row.Cells["StartDate"].Value = gf.IntToDate(Convert.ToInt32(dr["StartDate"])).ToShortDateString();
            row.Cells["FinishDate"].Value = gf.IntToDate(Convert.ToInt32(dr["FinishDate"])).ToShortDateString();
            Functions.AddTextColumnValue(row.Cells["January"], dr["January"], TEditType.etFloat, false, 255);
            Functions.AddTextColumnValue(row.Cells["February"], dr["February"], TEditType.etFloat, false, 255);
        }

        /// <summary>
        /// While events are suppressed, only the reload runs, and it uses whatever fPlanTypeID was
        /// set before. Otherwise the grid is saved under the old type before the new type ID is
        /// read, so edits are never written against the wrong type.
        /// </summary>
        private void cbPlanType_SelChanged(Object sender, System.EventArgs e)
    {
            if (fEventsActive)
            {
                unsaveData();
                fPlanTypeID = Functions.ComboSelValue(cbPlanType);
            }
            refillGridFund();
        }


        /// <summary>
        /// Disabling the timer first makes each tick a one-time action. If Locate throws, the error
        /// is swallowed and Focus is not called.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            timer.Enabled = false;
            try
            {
                gridFund.Locate(0, January.Name);
                gridFund.Focus();
            }
            catch {; }
        }

        private void unsaveData()
        {
            double s, j;
            int ID;

            if (fPlanTypeID != -1)
            {
                DatabaseUtils.DBUtils.BeginTransaction();
                try
                {
                // double.MinValue marks a row to skip, so a cell that parses to exactly that value
                // is also skipped.
                s = double.MinValue;
                j = double.MinValue;
                foreach (DataGridViewRow dr in gridFund.Rows)
                {
                    try
                    {
                        // Parsing uses the current culture. A cell whose value is not a
                        // pTextBoxCellValue gives null here, which throws and lands in the catch
                        // below.
                        s = Convert.ToDouble((dr.Cells[January.Name].Value as pTextBoxCellValue).Text);
                        j = Convert.ToDouble((dr.Cells[February.Name].Value as pTextBoxCellValue).Text);
                    }
                    catch
                    {
                        // If either cell fails to parse, j is set to the sentinel and the row is
                        // skipped. For example, cells "100" and "abc" write nothing, while "100"
                        // and "40" set Status=100 and January=40.
                        j = double.MinValue;
                    }
                    if (j != double.MinValue)
                    {
                        // Column5 is the column named "ID", so this reads the row's item ID.
                        ID = Convert.ToInt32(dr.Cells[Column5.Name].Value);
                        System.Data.Common.DbCommand myCommand = DBUtils.CommandUpdate();
                        myCommand.CommandText = "Update GLAPlanItem set Status = @Status, January = @January where GLAPlanItem.ID = " + ID.ToString();
                        myCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@Status", s));
                        myCommand.Parameters.Add(DBUtils.GetDBParamDecimal("@January", j));

                        myCommand.Transaction = DatabaseUtils.DBUtils.dbTransaction;
                        myCommand.ExecuteNonQuery();
                    }
                }
                DatabaseUtils.DBUtils.Commit();
                }
                catch
                {
                    // Any failed update undoes all rows and rethrows, so the error reaches the
                    // combo change or closing event that called this method.
                    DatabaseUtils.DBUtils.Rollback();
                    throw;
                }
            }
        }

        private void dlgGLAPlan_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Edits are persisted when the form closes. An exception from the save escapes this
            // handler.
            unsaveData();
        }
        #endregion
        #region Protected
        #endregion
        #region Events
        #endregion
        /// <summary>
        /// Reads the selected type's Code and YearID, with a null year becoming 0. It then calls
        /// GLAPlan_sp_Create once per period of that year inside one transaction, and reloads the
        /// grid.
        /// </summary>
        private void btnCreate_Click(object sender, EventArgs e)
        {
            try
            {
                TDataSetStruct myDS = DatabaseUtils.DBUtils.GetDataSet(string.Format(
                    "Select Code, Name, isnull(YearID, 0) as YearID from GLAPlanType where id = {0}", Convert.ToInt32(cbPlanType.SelectedValue)));
                string aCode = myDS.dataSet.Tables[0].Rows[0]["Code"].ToString();
                string aName = myDS.dataSet.Tables[0].Rows[0]["Name"].ToString();
                // A YearID of 0 makes the DateTime constructors below throw, because years must be
                // 1 to 9999. The catch then rolls back and shows the error message.
                int aYearID = Convert.ToInt32(myDS.dataSet.Tables[0].Rows[0]["YearID"].ToString());
                TTransactionStruct mt = DatabaseUtils.DBUtils.BeginTransaction();
                

                #region Kitunes sokat kell elonezzunk az aPlanTypeID -ben, hogy melyik planname-et krealjuk
                // YY creates one yearly period, 0Y two halves, 00 four quarters and LM twelve
                // months. Each period ends on the date the next one starts, and the last ends on
                // January 1 of the following year. For example, 0Y with year 2024 gives 2024-01-01
                // to 2024-07-01 and 2024-07-01 to 2025-01-01. Any other code creates nothing, then
                // commits and reloads.
                switch (aCode)
                {
                    case "YY":
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 1, 1)), 
                            gf.DateToInt(new DateTime(aYearID+1, 1, 1)), LocalDef.GLAPlanType.glap_yearly.ToString(), fGLARecID), true);
                        break;
                    case "0Y":
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 1, 1)), 
                            gf.DateToInt(new DateTime(aYearID, 7, 1)), LocalDef.GLAPlanType.glap_halfyear1.ToString(), fGLARecID), true);
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 7, 1)), 
                            gf.DateToInt(new DateTime(aYearID+1, 1, 1)), LocalDef.GLAPlanType.glap_halfyear2.ToString(), fGLARecID), true);
                        break;
                    case "00":
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 1, 1)), 
                            gf.DateToInt(new DateTime(aYearID, 4, 1)), LocalDef.GLAPlanType.glap_qyear1.ToString(), fGLARecID), true);
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 4, 1)), 
                            gf.DateToInt(new DateTime(aYearID, 7, 1)), LocalDef.GLAPlanType.glap_qyear2.ToString(), fGLARecID), true);
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 7, 1)), 
                            gf.DateToInt(new DateTime(aYearID, 10, 1)), LocalDef.GLAPlanType.glap_qyear3.ToString(), fGLARecID), true);
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 10, 1)), 
                            gf.DateToInt(new DateTime(aYearID+1, 1, 1)), LocalDef.GLAPlanType.glap_qyear4.ToString(), fGLARecID), true);
                        break;
                    case "LM":
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 1, 1)), 
                            gf.DateToInt(new DateTime(aYearID, 2, 1)), LocalDef.GLAPlanType.glap_jan.ToString(), fGLARecID), true);
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 2, 1)), 
                            gf.DateToInt(new DateTime(aYearID, 3, 1)), LocalDef.GLAPlanType.glap_feb.ToString(), fGLARecID), true);
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 3, 1)), 
                            gf.DateToInt(new DateTime(aYearID, 4, 1)), LocalDef.GLAPlanType.glap_mar.ToString(), fGLARecID), true);
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 4, 1)), 
                            gf.DateToInt(new DateTime(aYearID, 5, 1)), LocalDef.GLAPlanType.glap_apr.ToString(), fGLARecID), true);
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 5, 1)), 
                            gf.DateToInt(new DateTime(aYearID, 6, 1)), LocalDef.GLAPlanType.glap_may.ToString(), fGLARecID), true);
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 6, 1)), 
                            gf.DateToInt(new DateTime(aYearID, 07, 1)), LocalDef.GLAPlanType.glap_jun.ToString(), fGLARecID), true);
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 7, 1)), 
                            gf.DateToInt(new DateTime(aYearID, 8, 1)), LocalDef.GLAPlanType.glap_jul.ToString(), fGLARecID), true);
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 8, 1)), 
                            gf.DateToInt(new DateTime(aYearID, 9, 1)), LocalDef.GLAPlanType.glap_aug.ToString(), fGLARecID), true);
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 9, 1)), 
                            gf.DateToInt(new DateTime(aYearID, 10, 1)), LocalDef.GLAPlanType.glap_sep.ToString(), fGLARecID), true);
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 10, 1)), 
                            gf.DateToInt(new DateTime(aYearID, 11, 1)), LocalDef.GLAPlanType.glap_okt.ToString(), fGLARecID), true);
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 11, 1)), 
                            gf.DateToInt(new DateTime(aYearID, 12, 1)), LocalDef.GLAPlanType.glap_nov.ToString(), fGLARecID), true);
                        DatabaseUtils.DBUtils.RunOneSQL(string.Format("GLAPlan_sp_Create {0}, {1}, {2}, '{3}', {4}",
                            fPlanTypeID, gf.DateToInt(new DateTime(aYearID, 12, 1)), 
                            gf.DateToInt(new DateTime(aYearID+1, 1, 1)), LocalDef.GLAPlanType.glap_dec.ToString(), fGLARecID), true);
                        break;
                }
                #endregion
                DatabaseUtils.DBUtils.Commit();

                // The reload after the commit disables the create button once rows exist.
                refillGridFund();
            }
            catch (Exception ex)
            {
                // Undoes any periods already created in this run, logs the message and shows a
                // hand-icon message box.
                DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error in GLAPlan create: " + ex.Message);
                gf.pMessage("Hiba:", 
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand, "");
            }
        }

        /// <summary>
        /// Empty, and btnOK is made invisible in InitializeComponent. Saving on close is done by
        /// dlgGLAPlan_FormClosing rather than by either button.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Empty. InitializeComponent relabels this button "OK" and gives it the check image.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {

        }

        #region Component Designer generated code
        /// <summary>
        /// Disposes the container that owns the timer, then the base dialog's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgGLAPlan));
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
        this.pPanel2 = new pComponents.pPanel();
        this.gridFund = new pComponents.pDBGridViewSimple();
        this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
        this.January = new pComponents.pTextBoxColumn();
        this.February = new pComponents.pTextBoxColumn();
        this.pLabel1 = new pComponents.pLabel();
        this.cbPlanType = new pComponents.pMultiColumnCombo();
        this.timer = new pComponents.pTimer(this.components);
        this.btnCreate = new pComponents.pButton();
        this.pPanel1.SuspendLayout();
        this.pPanel3.SuspendLayout();
        this.pPanel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridFund)).BeginInit();
        this.SuspendLayout();
        // 
        // btnOK
        // 
        this.btnOK.Visible = false;
        this.btnOK.Click += new System.EventHandler(this.btnOk_Click);
        // 
        // btnCancel
        // 
        this.btnCancel.Image = global::ima.Properties.Resources.check2;
        this.btnCancel.Text = "OK";
        this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
        // 
        // imlGridMenu
        // 
        this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
        this.imlGridMenu.Images.SetKeyName(0, "");
        this.imlGridMenu.Images.SetKeyName(1, "");
        this.imlGridMenu.Images.SetKeyName(2, "");
        this.imlGridMenu.Images.SetKeyName(3, "");
        this.imlGridMenu.Images.SetKeyName(4, "");
        // 
        // pPanel2
        // 
        this.pPanel2.Controls.Add(this.gridFund);
        this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
        this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
        this.pPanel2.Location = new System.Drawing.Point(0, 58);
        this.pPanel2.Name = "pPanel2";
        this.pPanel2.Padding = new System.Windows.Forms.Padding(12, 0, 5, 5);
        this.pPanel2.Size = new System.Drawing.Size(668, 389);
        this.pPanel2.TabIndex = 8;
        // 
        // gridFund
        // 
        this.gridFund.AllowUserToAddRows = false;
        this.gridFund.BackgroundColor = System.Drawing.Color.WhiteSmoke;
        dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
        dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.gridFund.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
        this.gridFund.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.gridFund.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column5,
            this.Column4,
            this.Column3,
            this.Column2,
            this.January,
            this.February});
        dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
        dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.gridFund.DefaultCellStyle = dataGridViewCellStyle2;
        this.gridFund.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridFund.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
        this.gridFund.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("gridFund.HiddenFields")));
        this.gridFund.Language = null;
        this.gridFund.Location = new System.Drawing.Point(12, 0);
        this.gridFund.Name = "gridFund";
        this.gridFund.NormalBackColor = System.Drawing.Color.White;
        this.gridFund.NormalColor = System.Drawing.Color.Black;
        this.gridFund.ReadOnlyBackColor = System.Drawing.Color.Gainsboro;
        this.gridFund.ReadOnlyColor = System.Drawing.Color.Gray;
        dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
        dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
        dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
        dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
        this.gridFund.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
        this.gridFund.RowHeadersWidth = 25;
        this.gridFund.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
        this.gridFund.Size = new System.Drawing.Size(651, 384);
        this.gridFund.TabIndex = 6;
        this.gridFund.TitleGradientEnd = System.Drawing.Color.CornflowerBlue;
        this.gridFund.TitleGradientStart = System.Drawing.Color.LightBlue;
        this.gridFund.WrapTitle = false;
        // 
        // Column5
        // 
        this.Column5.HeaderText = "ID";
        this.Column5.Name = "ID";
        this.Column5.ReadOnly = true;
        this.Column5.Visible = false;
        // 
        // Column4
        // 
        this.Column4.HeaderText = "Name";
        this.Column4.Name = "Name";
        this.Column4.ReadOnly = true;
        this.Column4.Width = 150;
        // 
        // Column3
        // 
        this.Column3.HeaderText = "StartDate";
        this.Column3.Name = "StartDate";
        this.Column3.ReadOnly = true;
        // 
        // Column2
        // 
        this.Column2.HeaderText = "FinishDate";
        this.Column2.Name = "FinishDate";
        this.Column2.ReadOnly = true;
        // 
        // January
        // 
        dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
        dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
        this.January.DefaultCellStyle = dataGridViewCellStyle6;
        this.January.HeaderText = "Tervezett mozgas";
        this.January.Name = "January";
        // 
        // February
        // 
        dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
        this.February.DefaultCellStyle = dataGridViewCellStyle7;
        this.February.HeaderText = "Huszembe";
        this.February.Name = "February";
        // 
        // pLabel1
        // 
        this.pLabel1.Int1 = 0;
        this.pLabel1.Location = new System.Drawing.Point(12, 9);
        this.pLabel1.Name = "pLabel1";
        this.pLabel1.pText1 = "";
        this.pLabel1.pText2 = "";
        this.pLabel1.pText3 = "";
        this.pLabel1.Size = new System.Drawing.Size(434, 17);
        this.pLabel1.TabIndex = 9;
        this.pLabel1.Text = "Alapjáratos pályatervezet: ";
        this.pLabel1.UseCompatibleTextRendering = true;
        // 
        // cbPlanType
        // 
        this.cbPlanType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
        this.cbPlanType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
        this.cbPlanType.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cbPlanType.columnNames")));
        this.cbPlanType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
        this.cbPlanType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.cbPlanType.FormattingEnabled = true;
        this.cbPlanType.Location = new System.Drawing.Point(12, 29);
        this.cbPlanType.Name = "cbPlanType";
        this.cbPlanType.Size = new System.Drawing.Size(434, 23);
        this.cbPlanType.TabIndex = 10;
        this.cbPlanType.SelectedValueChanged += new System.EventHandler(this.cbPlanType_SelChanged);
        // 
        // timer
        // 
        this.timer.Interval = 20;
        this.timer.Tick += new System.EventHandler(this.timer_Tick);
        // 
        // btnCreate
        // 
        this.btnCreate.Image = global::ima.Properties.Resources.Reports_Line_Chart;
        this.btnCreate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        this.btnCreate.Location = new System.Drawing.Point(458, 28);
        this.btnCreate.Name = "btnCreate";
        this.btnCreate.Size = new System.Drawing.Size(103, 23);
        this.btnCreate.TabIndex = 11;
        this.btnCreate.Text = "Pálya generálás";
        this.btnCreate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.btnCreate.UseVisualStyleBackColor = true;
        this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
        // 
        // dlgGLAPlan
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(668, 483);
        this.ControlBox = true;
        this.Controls.Add(this.btnCreate);
        this.Controls.Add(this.cbPlanType);
        this.Controls.Add(this.pLabel1);
        this.Controls.Add(this.pPanel2);
        this.Name = "dlgGLAPlan";
        this.Text = "Pálya tervezet";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.dlgGLAPlan_FormClosing);
        this.Load += new System.EventHandler(this.dlgGLAPlan_Load);
        this.Controls.SetChildIndex(this.pPanel1, 0);
        this.Controls.SetChildIndex(this.pPanel2, 0);
        this.Controls.SetChildIndex(this.pLabel1, 0);
        this.Controls.SetChildIndex(this.cbPlanType, 0);
        this.Controls.SetChildIndex(this.btnCreate, 0);
        this.pPanel1.ResumeLayout(false);
        this.pPanel3.ResumeLayout(false);
        this.pPanel2.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridFund)).EndInit();
        this.ResumeLayout(false);

        }
        #endregion
    }
}
