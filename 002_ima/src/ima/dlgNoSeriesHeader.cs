/*
 * A dialog for editing one numbering-series header row in NO_SERIES_HEADERS, with a grid of its
 * per-year rows from NO_SERIES_YEARS. Setup must run before the dialog is shown. It loads the
 * header into the controls, fills the grid and, once any yearly row exists, locks the format
 * fields. OK writes the header fields back inside a transaction. The grid toolbar adds, edits or
 * deletes yearly rows, with add and edit going through dlgNoSeriesYear, and every change reloads
 * the grid. CheckDoctypeID comes from the header row and decides which extra controls Setup and
 * Load make visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;

using Utils;
using Utils.Definitions;
using DBUtils = DatabaseUtils.DBUtils;
using gf = Utils.gf;   


namespace ima
{
    public class dlgNoSeriesHeader : Repository.dlgBase
    {
        public pComponents.pLabel lblDocType;
        pComponents.pLabel pLabel1;
        private pComponents.pTextBox tbNH_TextSeriesPrefix;
        private pComponents.pTextBox tbNH_NSY_NrOfDigits;
        private pComponents.pLabel pLabel3;
        private pComponents.pCheckBox chBNH_NSY_ShowYearAsTwoDigits;
        private pComponents.pCheckBox cBNH_ManualSerie;
        private pComponents.pPanel pPanel2;
        private pComponents.pToolStrip pToolStrip;
        private System.Windows.Forms.ToolStripButton btnNewSeriePerYear;
        private System.Windows.Forms.ToolStripSeparator pToolStripSeparator;
        private System.Windows.Forms.ToolStripButton btnShow;
        private pComponents.pDBGridViewSpecial_Ima2 dgvNSY_NS_No;
        private System.Windows.Forms.ToolStripButton btnRemoveSerieForYear;
        private System.Windows.Forms.ToolStripButton btnChangeSeriePerYear;
        private pComponents.pCollapsePanel pCollapsePanel1;
        private pComponents.pLabel pLabel2;
        private pComponents.pTextBox tbPrefix;
        private pComponents.pCheckBox cBYear;
        private pComponents.pCheckBox cBEditSeries;

        /// <summary>
        /// Key of the header being edited, used in every query and in the UPDATE; -1 means no
        /// header was loaded.
        /// </summary>
        public int recID = -1;
        /// <summary>
        /// Copied from the header's IS_MULTIPLE_SERIES_BY_YEAR flag and passed on to
        /// dlgNoSeriesYear.Setup.
        /// </summary>
        bool showLock = false;
        /// <summary>
        /// Stays -1 until a header row is read, so neither the 25 nor the 12 visibility test
        /// matches.
        /// </summary>
        int CheckDoctypeID = -1;

        
        public dlgNoSeriesHeader()
        {
            InitializeComponent();
            // The grid gets the same language object as the toolbar so both are translated alike.
            pLanguageClass.lngMain.TranslateOneToolStripNew(pToolStrip);     
            dgvNSY_NS_No.Language = pLanguageClass.lngMain;            
        }

        /// <summary>
        /// Returns 0 on success, or -1 when the header query fails or any exception is logged. With
        /// id -1 nothing is queried and it returns 0, leaving cBEditSeries hidden.
        /// </summary>
        public int Setup(int id, string DocType)
        {
            lblDocType.Text = DocType;

            try
            {
                recID = id;

                if (recID != -1)
                {
                    TDataSetStruct resSet = new TDataSetStruct();
                    //get header rows
                    resSet = DBUtils.GetDataSet("SELECT * FROM NO_SERIES_HEADERS WHERE NH_NoSeriesHeaderID=" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (resSet.BasePackage.Result != 0) return -1;

                    // Assumes the id matched a row; an empty result throws here, which the catch
                    // turns into -1.
                    DataRow cssRow = resSet.dataSet.Tables[0].Rows[0];
                    // The order matters: SetSeriesHeaderData sets CheckDoctypeID and the Enabled
                    // states first, so the inspection afterwards can still disable the year
                    // checkbox it just enabled.
                    SetSeriesHeaderData(cssRow);
                    GetYearsSeries(-1);
                    InspectSeriesHeaderSituation();
                }


                // Must come after SetSeriesHeaderData, which is where CheckDoctypeID gets its
                // value.
                cBEditSeries.Visible = CheckDoctypeID == 25;
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgNoSeriesHeader.Setup(): " + ex.Message);
                return -1;
            }
        }

        /// <summary>
        /// Counts the yearly rows of this header. If the query fails, it logs and leaves the format
        /// fields editable.
        /// </summary>
        private void InspectSeriesHeaderSituation()
        {
            //check if there are signeries for any yearly series 
            TDataSetStruct resSet = DBUtils.GetDataSet("SELECT COUNT(NSY_NoSeriesYearID) AS CNT FROM NO_SERIES_YEARS WHERE NSY_HeaderID=" + recID);
            if (resSet.BasePackage.Result != 0)
            {
                FileUtils.WriteInLogIMA("NoSeriesHeader.Setup(): " + resSet.BasePackage.LogMessage);
                return;
            }
            //yes we have
            if (Convert.ToInt32(resSet.dataSet.Tables[0].Rows[0]["CNT"]) > 0)
            {
                tbNH_TextSeriesPrefix.Enabled = false;
                tbNH_NSY_NrOfDigits.Enabled = false;
                chBNH_NSY_ShowYearAsTwoDigits.Enabled = false;
            }
        }


        /// <summary>
        /// Copies one NO_SERIES_HEADERS row into the controls. A null or unreadable digit count
        /// falls back to 5 through GetObjValInt's default argument. Setting
        /// cBNH_ManualSerie.Checked fires cbManualSerie_Changed, so the panels follow the stored
        /// flag.
        /// </summary>
        private void SetSeriesHeaderData(DataRow cssRow)
        {
            tbNH_TextSeriesPrefix.Text = cssRow[Dbt.NH_TextSeriesPrefix].ToString();
            tbNH_NSY_NrOfDigits.Text = FinFunc.GetObjValInt(cssRow[Dbt.NH_NSY_NrOfDigits], 5).ToString();
            chBNH_NSY_ShowYearAsTwoDigits.Checked = gf.GetBoolVal(cssRow[Dbt.NH_NSY_ShowYearAsTwoDigits]);            
            // New, Delete and the two-digit-year checkbox are enabled only for headers that allow
            // multiple series by year.
            btnNewSeriePerYear.Enabled = gf.GetBoolVal(cssRow[Dbt.IS_MULTIPLE_SERIES_BY_YEAR]); //Is_Multiple_Series_By_Year
            chBNH_NSY_ShowYearAsTwoDigits.Enabled = btnNewSeriePerYear.Enabled;
            btnRemoveSerieForYear.Enabled = gf.GetBoolVal(cssRow[Dbt.IS_MULTIPLE_SERIES_BY_YEAR]); //Is_Multiple_Series_By_Year
            showLock = gf.GetBoolVal(cssRow[Dbt.IS_MULTIPLE_SERIES_BY_YEAR]);
            cBNH_ManualSerie.Checked = gf.GetBoolVal(cssRow["NH_ManualSerie"]);
            tbPrefix.Text = cssRow["NH_ParameterPrefix"].ToString();
            cBEditSeries.Checked = gf.GetBoolVal(cssRow["NH_ManualSerieEditable"]);
            CheckDoctypeID = FinFunc.GetObjValInt(cssRow["NH_CheckDocTypeID"], -1);
        }

        /// <summary>
        /// The header key is formatted into the SQL text, while every edited value is sent as a
        /// parameter. The dialog closes with OK even when the update throws; in that case the
        /// transaction is rolled back and the error is logged.
        /// </summary>
        private void OKButtonClick(object sender, EventArgs e)
        {
            DbCommand myupdatecommand = DBUtils.CommandUpdate();
          //
          // update the header and close the form
          //
            myupdatecommand.CommandText = string.Format("UPDATE NO_SERIES_HEADERS SET NH_ParameterPrefix=@NH_ParameterPrefix,NH_ManualSerie=@NH_ManualSerie, NH_NSY_NrOfDigits=@NH_NSY_NrOfDigits, " +
                  "NH_TextSeriesPrefix=@NH_TextSeriesPrefix, NH_NSY_ShowYearAsTwoDigits=@NH_NSY_ShowYearAsTwoDigits, NH_ManualSerieEditable=@NH_ManualSerieEditable WHERE NH_NoSeriesHeaderID={0}", recID);

            myupdatecommand.Parameters.Add(DBUtils.GetDBParamBool(Dbt.NH_ManualSerieEditable, cBEditSeries.Checked));
            myupdatecommand.Parameters.Add(DBUtils.GetDBParamString(Dbt.NH_ParameterPrefix, tbPrefix.Text));

            
            // A manual series stores null digits. Otherwise the text is parsed with 5 as the
            // fallback, so an empty box saves 5.
            if (cBNH_ManualSerie.Checked)
            {
                myupdatecommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Dbt.NH_NSY_NrOfDigits, DBNull.Value));
            }
            else
            {
                myupdatecommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0(Dbt.NH_NSY_NrOfDigits, FinFunc.GetObjValInt(tbNH_NSY_NrOfDigits.Text, 5)));
            }

            myupdatecommand.Parameters.Add(DBUtils.GetDBParamString(Dbt.NH_TextSeriesPrefix, tbNH_TextSeriesPrefix.Text));
            myupdatecommand.Parameters.Add(DBUtils.GetDBParamBool(Dbt.NH_NSY_ShowYearAsTwoDigits, chBNH_NSY_ShowYearAsTwoDigits.Checked));
            myupdatecommand.Parameters.Add(DBUtils.GetDBParamBool("NH_ManualSerie", cBNH_ManualSerie.Checked));
           
            try
            {
                TTransactionStruct resBegTransaction = DBUtils.BeginTransaction();
                // The command joins the shared transaction that BeginTransaction just opened on
                // DBUtils, so the order of these calls matters.
                myupdatecommand.Transaction = DBUtils.dbTransaction;
                int resInsert = myupdatecommand.ExecuteNonQuery();
                TBaseStruct commitOrRollback = DBUtils.Commit();
            }
            catch (System.Exception ex)
            {
                TBaseStruct logMessRollback = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("1) OKButtonClick: " + ex.Message);
            }

            DialogResult = DialogResult.OK;

        }

        /// <summary>
        /// A manual series uses neither the format fields nor the yearly grid, so both panels are
        /// disabled while it is checked.
        /// </summary>
        private void cbManualSerie_Changed(object sender, EventArgs e)
        {
            pCollapsePanel1.Enabled = !cBNH_ManualSerie.Checked;
            pPanel2.Enabled = !cBNH_ManualSerie.Checked;
        }

        #region Grid area

        /// <summary>
        /// Reloads every yearly row of the header and rebinds the grid. PreviousGridCurrentID is
        /// the row to reselect afterwards, and -1 skips that.
        /// </summary>
        private void GetYearsSeries(int PreviousGridCurrentID)
        {
            TDataSetStruct resSet = DBUtils.GetDataSet("SELECT * FROM NO_SERIES_YEARS WHERE NSY_HeaderID=" + recID);


            if (resSet.BasePackage.Result == 0)
            {
                foreach (DataRow row in resSet.dataSet.Tables[0].Rows)
                {
                    // Fills the NSY_ShowCaseNoYesNo display column, which the result set must
                    // contain. A ShowCaseNo of 0 or null shows "DA"; for example, 3 shows "3".
                    if (FinFunc.GetObjValInt(row[Dbt.NSY_ShowCaseNo], 0) == 0)
                        row["NSY_ShowCaseNoYesNo"] = "DA";
                    else
                        row["NSY_ShowCaseNoYesNo"] = FinFunc.GetObjValInt(row[Dbt.NSY_ShowCaseNo], 0).ToString();
                }

                dgvNSY_NS_No.Setup(resSet.dataSet, Dbt.NSY_NoSeriesYearID, GV.gv.UserData.HeadersMultiline);
                dgvNSY_NS_No.Columns["NSY_ShowCaseNoYesNo"].Width = 75;
                dgvNSY_NS_No.Columns[Dbt.NSY_Year].Width = 160;
                dgvNSY_NS_No.Columns[Dbt.NSY_LatestNo].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

                if (PreviousGridCurrentID != -1) dgvNSY_NS_No.Locate(Dbt.NSY_NoSeriesYearID, PreviousGridCurrentID);

            }

            else FileUtils.WriteInLogIMA("NoSeriesHeader.GetYearsSeries(): " + resSet.BasePackage.LogMessage);
        }


        /// <summary>
        /// Also wired to the Refresh button. It reloads the grid and keeps the current row
        /// selected.
        /// </summary>
        private void dgvNoSeries_CurrentChange(object sender, EventArgs e)
        {
            GetYearsSeries(dgvNSY_NS_No.CurrentID);
        }


        /// <summary>
        /// A yearly row whose NSY_LatestNo already holds a value is refused with a warning.
        /// Otherwise it is deleted and the grid is reloaded.
        /// </summary>
        private void btnRemoveSerieForYear_OnClick(object sender, EventArgs e)
        {
            //no rows
            if (dgvNSY_NS_No.Rows.Count == 0) return; 

            if (dgvNSY_NS_No.MyCurrentRow.Cells[Dbt.NSY_LatestNo].Value != System.DBNull.Value)
            {
                gf.pMessage("Man kan ikke slette en seriefølge, hvor der er registreret dokumenter.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                return;
            }
            DBUtils.DeleteRecord("NO_SERIES_YEARS", "NSY_NoSeriesYearID", dgvNSY_NS_No.CurrentID, true, false, true);
            GetYearsSeries(dgvNSY_NS_No.CurrentID);
        }


        /// <summary>
        /// Shared by New and Edit; the sender decides which. Edit passes the current yearly row's
        /// id, and New passes -1 with the header's format values filled in.
        /// </summary>
        private void NewSerieForYear_OnClick(object sender, EventArgs e)
        {
            dlgNoSeriesYear MyDlg = new dlgNoSeriesYear();
            try
            {
                int EditingRecID = -1;

                // Edit applies the same LatestNo guard as Delete, then refuses a row that is
                // already locked and takes the lock itself.
                if (sender == btnChangeSeriePerYear)
                {
                    //no rows
                    if (dgvNSY_NS_No.Rows.Count == 0) return; 
                     
                    if (dgvNSY_NS_No.MyCurrentRow.Cells[Dbt.NSY_LatestNo].Value != System.DBNull.Value)
                    {
                        gf.pMessage("Man kan ikke slette en seriefølge, hvor der er registreret dokumenter.", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                        return;
                    }

                    // An early return here or above still runs the finally block, so unlocking and
                    // disposal happen on every path.
                    if (Locking.IsRecordLocked("NO_SERIES_HEADERS", dgvNSY_NS_No.CurrentID))
                        return;
            
                    bool resOfLock = Locking.LockRecord("NO_SERIES_HEADERS", dgvNSY_NS_No.CurrentID);
                    EditingRecID = dgvNSY_NS_No.CurrentID;
                }
                else//there are no yearly series before
                {
                    MyDlg.tbPrefix.Text = tbNH_TextSeriesPrefix.Text;
                    MyDlg.chbNSH_ShowYearAsTwoDigits.Checked = chBNH_NSY_ShowYearAsTwoDigits.Checked;
                    MyDlg.tbNrOfDigits.Text = tbNH_NSY_NrOfDigits.Text;
                }

                // A return of 0 shows the child dialog. If it ends with OK, the grid reloads and
                // selects the row the child saved.
                int res = MyDlg.Setup(EditingRecID, recID, showLock);

                if (res == 0)
                {
                    DialogResult MyDialogResult = MyDlg.ShowDialog();
                    if (MyDlg.DialogResult == DialogResult.OK)
                    {
                        GetYearsSeries(MyDlg.RecID);
                    }
                }
                else Functions.ShowInsertError();
            }
            catch (System.Exception ex)
            {
                DialogResult MyDialog = gf.pMessage("Kan ikke hente data, check logfil!", MessageBoxButtons.OK, MessageBoxIcon.Hand, "");
                FileUtils.WriteInLogIMA("dlgNoSeriesHeader.NewSerieForYear_OnClick(): " + ex.Message);
            }
            finally
            {
                // Runs for New too, releasing this user's lock on whatever row is current.
                bool resUnlock = Locking.UnlockOwnRecord("NO_SERIES_HEADERS", dgvNSY_NS_No.CurrentID);
                MyDlg.Dispose();
            }
        }
        

        #endregion

        /// <summary>
        /// The parameter prefix is shown only for doc type 12. This depends on Setup having filled
        /// CheckDoctypeID before the form loads.
        /// </summary>
        private void dlgNoSeriesHeader_Load(object sender, EventArgs e)
        {
            pLabel2.Visible = CheckDoctypeID == 12;
            tbPrefix.Visible = CheckDoctypeID == 12;
        }

        #region Designer

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pPanel1, pPanel3, btnOK, imlGridMenu and grs are not declared here and come from
        /// dlgBase. Both New and Edit are wired to NewSerieForYear_OnClick, and Refresh to
        /// dgvNoSeries_CurrentChange.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgNoSeriesHeader));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblDocType = new pComponents.pLabel();
            this.pLabel1 = new pComponents.pLabel();
            this.tbNH_TextSeriesPrefix = new pComponents.pTextBox();
            this.tbNH_NSY_NrOfDigits = new pComponents.pTextBox();
            this.pLabel3 = new pComponents.pLabel();
            this.chBNH_NSY_ShowYearAsTwoDigits = new pComponents.pCheckBox();
            this.cBNH_ManualSerie = new pComponents.pCheckBox();
            this.pPanel2 = new pComponents.pPanel();
            this.dgvNSY_NS_No = new pComponents.pDBGridViewSpecial_Ima2();
            this.pToolStrip = new pComponents.pToolStrip();
            this.btnNewSeriePerYear = new System.Windows.Forms.ToolStripButton();
            this.btnChangeSeriePerYear = new System.Windows.Forms.ToolStripButton();
            this.btnRemoveSerieForYear = new System.Windows.Forms.ToolStripButton();
            this.pToolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.btnShow = new System.Windows.Forms.ToolStripButton();
            this.pCollapsePanel1 = new pComponents.pCollapsePanel();
            this.pLabel2 = new pComponents.pLabel();
            this.tbPrefix = new pComponents.pTextBox();
            this.cBYear = new pComponents.pCheckBox();
            this.cBEditSeries = new pComponents.pCheckBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvNSY_NS_No)).BeginInit();
            this.pToolStrip.SuspendLayout();
            this.pCollapsePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 326);
            this.pPanel1.Size = new System.Drawing.Size(734, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.OKButtonClick);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(534, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "image0");
            this.imlGridMenu.Images.SetKeyName(1, "image1");
            this.imlGridMenu.Images.SetKeyName(2, "image2");
            this.imlGridMenu.Images.SetKeyName(3, "image3");
            this.imlGridMenu.Images.SetKeyName(4, "image4");
            // 
            // lblDocType
            // 
            this.lblDocType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.lblDocType.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblDocType.Int1 = 0;
            this.lblDocType.Location = new System.Drawing.Point(12, 9);
            this.lblDocType.Name = "lblDocType";
            this.lblDocType.pText1 = "";
            this.lblDocType.pText2 = "";
            this.lblDocType.pText3 = "";
            this.lblDocType.Size = new System.Drawing.Size(708, 17);
            this.lblDocType.TabIndex = 1;
            this.lblDocType.Text = "pLabel1";
            this.lblDocType.UseCompatibleTextRendering = true;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(6, 27);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(100, 15);
            this.pLabel1.TabIndex = 2;
            this.pLabel1.Text = "NH_TextSeriesPrefix";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // tbNH_TextSeriesPrefix
            // 
            this.tbNH_TextSeriesPrefix.BackColor = System.Drawing.Color.White;
            this.tbNH_TextSeriesPrefix.DefaultValue = double.NaN;
            this.tbNH_TextSeriesPrefix.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbNH_TextSeriesPrefix.Location = new System.Drawing.Point(6, 45);
            this.tbNH_TextSeriesPrefix.Name = "tbNH_TextSeriesPrefix";
            this.tbNH_TextSeriesPrefix.pColor = System.Drawing.Color.White;
            this.tbNH_TextSeriesPrefix.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbNH_TextSeriesPrefix.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbNH_TextSeriesPrefix.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbNH_TextSeriesPrefix.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbNH_TextSeriesPrefix.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbNH_TextSeriesPrefix.pText1 = "";
            this.tbNH_TextSeriesPrefix.pText2 = "";
            this.tbNH_TextSeriesPrefix.pText3 = "";
            this.tbNH_TextSeriesPrefix.pType = TEditType.etText;
            this.tbNH_TextSeriesPrefix.Size = new System.Drawing.Size(119, 22);
            this.tbNH_TextSeriesPrefix.TabIndex = 0;
            this.tbNH_TextSeriesPrefix.Value = "";
            // 
            // tbNH_NSY_NrOfDigits
            // 
            this.tbNH_NSY_NrOfDigits.BackColor = System.Drawing.Color.White;
            this.tbNH_NSY_NrOfDigits.DefaultValue = double.NaN;
            this.tbNH_NSY_NrOfDigits.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbNH_NSY_NrOfDigits.Location = new System.Drawing.Point(131, 45);
            this.tbNH_NSY_NrOfDigits.Name = "tbNH_NSY_NrOfDigits";
            this.tbNH_NSY_NrOfDigits.pColor = System.Drawing.Color.White;
            this.tbNH_NSY_NrOfDigits.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbNH_NSY_NrOfDigits.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbNH_NSY_NrOfDigits.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbNH_NSY_NrOfDigits.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbNH_NSY_NrOfDigits.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbNH_NSY_NrOfDigits.pText1 = "";
            this.tbNH_NSY_NrOfDigits.pText2 = "";
            this.tbNH_NSY_NrOfDigits.pText3 = "";
            this.tbNH_NSY_NrOfDigits.pType = TEditType.etInteger;
            this.tbNH_NSY_NrOfDigits.Size = new System.Drawing.Size(119, 22);
            this.tbNH_NSY_NrOfDigits.TabIndex = 1;
            this.tbNH_NSY_NrOfDigits.Value = null;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(131, 27);
            this.pLabel3.Name = "NH_NSY_NrOfDigits";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(261, 15);
            this.pLabel3.TabIndex = 4;
            this.pLabel3.Text = "NH_NSY_NrOfDigits";
            this.pLabel3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // chBNH_NSY_ShowYearAsTwoDigits
            // 
            this.chBNH_NSY_ShowYearAsTwoDigits.Location = new System.Drawing.Point(6, 71);
            this.chBNH_NSY_ShowYearAsTwoDigits.Name = "chBNH_NSY_ShowYearAsTwoDigits";
            this.chBNH_NSY_ShowYearAsTwoDigits.Size = new System.Drawing.Size(244, 24);
            this.chBNH_NSY_ShowYearAsTwoDigits.TabIndex = 2;
            this.chBNH_NSY_ShowYearAsTwoDigits.Text = "NH_NSY_ShowYearAsTwoDigits";
            this.chBNH_NSY_ShowYearAsTwoDigits.UseVisualStyleBackColor = true;
            // 
            // cBNH_ManualSerie
            // 
            this.cBNH_ManualSerie.Location = new System.Drawing.Point(12, 31);
            this.cBNH_ManualSerie.Name = "cBNH_ManualSerie";
            this.cBNH_ManualSerie.Size = new System.Drawing.Size(244, 19);
            this.cBNH_ManualSerie.TabIndex = 0;
            this.cBNH_ManualSerie.Text = "NH_ManualSerie";
            this.cBNH_ManualSerie.UseVisualStyleBackColor = true;
            this.cBNH_ManualSerie.CheckedChanged += new System.EventHandler(this.cbManualSerie_Changed);
            // 
            // pPanel2
            // 
            this.pPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pPanel2.Controls.Add(this.dgvNSY_NS_No);
            this.pPanel2.Controls.Add(this.pToolStrip);
            this.pPanel2.GradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(201)))), ((int)(((byte)(255)))));
            this.pPanel2.GradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            this.pPanel2.Location = new System.Drawing.Point(0, 164);
            this.pPanel2.Name = "pPanel2";
            this.pPanel2.Size = new System.Drawing.Size(734, 162);
            this.pPanel2.TabIndex = 7;
            // 
            // dgvNSY_NS_No
            // 
            this.dgvNSY_NS_No.AllowUserToAddRows = false;
            this.dgvNSY_NS_No.AllowUserToDeleteRows = false;
            this.dgvNSY_NS_No.BackgroundColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNSY_NS_No.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvNSY_NS_No.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.DimGray;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvNSY_NS_No.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvNSY_NS_No.DisplayBlobRectangle = true;
            this.dgvNSY_NS_No.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvNSY_NS_No.GridSettings = this.grs;
            this.dgvNSY_NS_No.HiddenFields = ((System.Collections.Specialized.StringCollection)(resources.GetObject("dgvNSY_NS_No.HiddenFields")));
            this.dgvNSY_NS_No.HideFieldsSetAsHidden = true;
            this.dgvNSY_NS_No.Language = null;
            this.dgvNSY_NS_No.Location = new System.Drawing.Point(0, 30);
            this.dgvNSY_NS_No.MenuImageList = null;
            this.dgvNSY_NS_No.MultiSelect = false;
            this.dgvNSY_NS_No.Name = "dgvNSY_NS_No";
            this.dgvNSY_NS_No.NoOrderFields = null;
            this.dgvNSY_NS_No.OrderingColumnDiffColor = true;
            this.dgvNSY_NS_No.ReadOnly = true;
            this.dgvNSY_NS_No.RowTemplate.Height = 17;
            this.dgvNSY_NS_No.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvNSY_NS_No.ShowChecks = false;
            this.dgvNSY_NS_No.ShowColProp = false;
            this.dgvNSY_NS_No.ShowExport = true;
            this.dgvNSY_NS_No.ShowZeros = true;
            this.dgvNSY_NS_No.Size = new System.Drawing.Size(734, 132);
            this.dgvNSY_NS_No.StandardTab = true;
            this.dgvNSY_NS_No.TabIndex = 28;
            this.dgvNSY_NS_No.WrapTitle = false;
            // 
            // pToolStrip
            // 
            this.pToolStrip.AutoSize = false;
            this.pToolStrip.GradientBegin = System.Drawing.Color.Gainsboro;
            this.pToolStrip.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pToolStrip.GradientEnd = System.Drawing.Color.WhiteSmoke;
            this.pToolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.pToolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.pToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewSeriePerYear,
            this.btnChangeSeriePerYear,
            this.btnRemoveSerieForYear,
            this.pToolStripSeparator,
            this.btnShow});
            this.pToolStrip.Location = new System.Drawing.Point(0, 0);
            this.pToolStrip.Name = "pToolStrip";
            this.pToolStrip.Padding = new System.Windows.Forms.Padding(0);
            this.pToolStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.pToolStrip.Size = new System.Drawing.Size(734, 30);
            this.pToolStrip.TabIndex = 0;
            this.pToolStrip.Text = "pToolStrip";
            // 
            // btnNewSeriePerYear
            // 
            this.btnNewSeriePerYear.Image = global::ima.Properties.Resources.document_add;
            this.btnNewSeriePerYear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNewSeriePerYear.Name = "btnNewSeriePerYear";
            this.btnNewSeriePerYear.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnNewSeriePerYear.Size = new System.Drawing.Size(71, 27);
            this.btnNewSeriePerYear.Text = "New";
            this.btnNewSeriePerYear.Click += new System.EventHandler(this.NewSerieForYear_OnClick);
            // 
            // btnChangeSeriePerYear
            // 
            this.btnChangeSeriePerYear.Image = global::ima.Properties.Resources.Edit_new;
            this.btnChangeSeriePerYear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnChangeSeriePerYear.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btnChangeSeriePerYear.Name = "btnChangeSeriePerYear";
            this.btnChangeSeriePerYear.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnChangeSeriePerYear.Size = new System.Drawing.Size(67, 27);
            this.btnChangeSeriePerYear.Text = "Edit";
            this.btnChangeSeriePerYear.Click += new System.EventHandler(this.NewSerieForYear_OnClick);
            // 
            // btnRemoveSerieForYear
            // 
            this.btnRemoveSerieForYear.Image = global::ima.Properties.Resources.document_delete;
            this.btnRemoveSerieForYear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRemoveSerieForYear.Name = "btnRemoveSerieForYear";
            this.btnRemoveSerieForYear.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnRemoveSerieForYear.Size = new System.Drawing.Size(80, 27);
            this.btnRemoveSerieForYear.Text = "Delete";
            this.btnRemoveSerieForYear.Click += new System.EventHandler(this.btnRemoveSerieForYear_OnClick);
            // 
            // pToolStripSeparator
            // 
            this.pToolStripSeparator.Name = "pToolStripSeparator";
            this.pToolStripSeparator.Size = new System.Drawing.Size(6, 30);
            // 
            // btnShow
            // 
            this.btnShow.Image = global::ima.Properties.Resources.Refresh;
            this.btnShow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShow.Margin = new System.Windows.Forms.Padding(3, 1, 0, 2);
            this.btnShow.Name = "btnShow";
            this.btnShow.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnShow.Size = new System.Drawing.Size(86, 27);
            this.btnShow.Text = "Refresh";
            this.btnShow.Click += new System.EventHandler(this.dgvNoSeries_CurrentChange);
            // 
            // pCollapsePanel1
            // 
            this.pCollapsePanel1.CanCollapse = false;
            this.pCollapsePanel1.ColorArrow = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.pCollapsePanel1.ColorInnerLine = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.pCollapsePanel1.ColorOuterLine = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Controls.Add(this.pLabel1);
            this.pCollapsePanel1.Controls.Add(this.tbNH_TextSeriesPrefix);
            this.pCollapsePanel1.Controls.Add(this.tbNH_NSY_NrOfDigits);
            this.pCollapsePanel1.Controls.Add(this.chBNH_NSY_ShowYearAsTwoDigits);
            this.pCollapsePanel1.Controls.Add(this.pLabel3);
            this.pCollapsePanel1.FullHeight = 100;
            this.pCollapsePanel1.FullWidth = 200;
            this.pCollapsePanel1.Int1 = 0;
            this.pCollapsePanel1.Int2 = 0;
            this.pCollapsePanel1.Int3 = 0;
            this.pCollapsePanel1.Int4 = 0;
            this.pCollapsePanel1.Location = new System.Drawing.Point(12, 56);
            this.pCollapsePanel1.MainGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.MainGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(238)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.Name = "pCollapsePanel1";
            this.pCollapsePanel1.SepparatorLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(196)))), ((int)(((byte)(209)))), ((int)(((byte)(222)))));
            this.pCollapsePanel1.Size = new System.Drawing.Size(417, 100);
            this.pCollapsePanel1.Str1 = null;
            this.pCollapsePanel1.Str2 = null;
            this.pCollapsePanel1.Str3 = null;
            this.pCollapsePanel1.Str4 = null;
            this.pCollapsePanel1.TabIndex = 1;
            this.pCollapsePanel1.Title = "Series";
            this.pCollapsePanel1.TitleAntiAlias = false;
            this.pCollapsePanel1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pCollapsePanel1.TitleFontColor = System.Drawing.Color.White;
            this.pCollapsePanel1.TitleGradientEndColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(210)))), ((int)(((byte)(255)))));
            this.pCollapsePanel1.TitleGradientStartColor = System.Drawing.Color.FromArgb(((int)(((byte)(210)))), ((int)(((byte)(230)))), ((int)(((byte)(255)))));
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(435, 83);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(261, 15);
            this.pLabel2.TabIndex = 5;
            this.pLabel2.Text = "NH_ParameterPrefix";
            this.pLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // tbPrefix
            // 
            this.tbPrefix.BackColor = System.Drawing.Color.White;
            this.tbPrefix.DefaultValue = double.NaN;
            this.tbPrefix.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbPrefix.Location = new System.Drawing.Point(435, 101);
            this.tbPrefix.MaxLength = 1;
            this.tbPrefix.Name = "tbPrefix";
            this.tbPrefix.pColor = System.Drawing.Color.White;
            this.tbPrefix.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbPrefix.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbPrefix.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbPrefix.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbPrefix.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbPrefix.pText1 = "";
            this.tbPrefix.pText2 = "";
            this.tbPrefix.pText3 = "";
            this.tbPrefix.pType = TEditType.etText;
            this.tbPrefix.Size = new System.Drawing.Size(119, 22);
            this.tbPrefix.TabIndex = 2;
            this.tbPrefix.Value = "";
            // 
            // cBYear
            // 
            this.cBYear.Location = new System.Drawing.Point(245, 172);
            this.cBYear.Name = "cBYear";
            this.cBYear.Size = new System.Drawing.Size(244, 19);
            this.cBYear.TabIndex = 8;
            this.cBYear.Text = "NH_ManualSerie";
            this.cBYear.UseVisualStyleBackColor = true;
            // 
            // cBEditSeries
            // 
            this.cBEditSeries.Location = new System.Drawing.Point(185, 31);
            this.cBEditSeries.Name = "cBEditSeries";
            this.cBEditSeries.Size = new System.Drawing.Size(244, 19);
            this.cBEditSeries.TabIndex = 9;
            this.cBEditSeries.Text = "Editable";
            this.cBEditSeries.UseVisualStyleBackColor = true;
            // 
            // dlgNoSeriesHeader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 362);
            this.ControlBox = true;
            this.Controls.Add(this.cBEditSeries);
            this.Controls.Add(this.cBYear);
            this.Controls.Add(this.tbPrefix);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.pPanel2);
            this.Controls.Add(this.pCollapsePanel1);
            this.Controls.Add(this.cBNH_ManualSerie);
            this.Controls.Add(this.lblDocType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(750, 400);
            this.Name = "dlgNoSeriesHeader";
            this.SaveSettings = true;
            this.Text = "No. series";
            this.Load += new System.EventHandler(this.dlgNoSeriesHeader_Load);
            this.Controls.SetChildIndex(this.lblDocType, 0);
            this.Controls.SetChildIndex(this.cBNH_ManualSerie, 0);
            this.Controls.SetChildIndex(this.pCollapsePanel1, 0);
            this.Controls.SetChildIndex(this.pPanel2, 0);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.tbPrefix, 0);
            this.Controls.SetChildIndex(this.cBYear, 0);
            this.Controls.SetChildIndex(this.cBEditSeries, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvNSY_NS_No)).EndInit();
            this.pToolStrip.ResumeLayout(false);
            this.pToolStrip.PerformLayout();
            this.pCollapsePanel1.ResumeLayout(false);
            this.pCollapsePanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
