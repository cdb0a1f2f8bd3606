/*
 * A dialog that edits one year's paid-leave and sick-leave day counts for a work relation, stored
 * as a row of WorkRel2Dayoffs. The caller runs Setup before showing the form: it stores the record
 * id, work relation id, work period and employee, then loads the row into the boxes or, for a new
 * row, sets the year to the server year. The OK handler rejects a second row for the same work
 * relation and year, then updates or inserts within DBUtils' transaction and commits. The
 * calculation handler, also run once by the timer when Setup asks, takes entitlements from
 * dlgSelectPaidLeaves and prorates them over the part of the work period that falls in the year.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

using pCommon;
using pComponents;

using Utils;
using Utils.Definitions;
using Repository;
using DatabaseUtils;

namespace ima
{
    public class dlgWorkRelDayoff : dlgBase
    {
        private pGroupBox pGroupBox1;
        private pLabel pLabel1;
        private pLabel pLabel4;
        private pLabel pLabel10;
        private pLabel pLabel23;
        private pLabel pLabel22;
        private pTextBox tbWRD_PaidLeave;
        private pLabel pLabel24;
        private pTextBox tbWRD_LeaveIni;
        private pTextBox tbWRD_PaidLeaveOff;
        private pGroupBox pGroupBox2;
        private pLabel pLabel3;
        private pTextBox tbWRD_LeaveEnd;
        private pLabel pLabel14;
        private pTextBox tbWRD_SickLeaveOff;
        private pLabel pLabel15;
        private pTextBox tbWRD_SickLeave;
        private pLabel pLabel16;
        private pLabel pLabel13;
        private pLabel pLabel2;
        public pNumericUpDown tbYear;
        private pLabel pLabel28;
        private pTimer Timer1;
        private pButton btnCalcDayoffs;
        /// <summary>
        /// Key of the edited WorkRel2Dayoffs row; -1 means a new row, which makes OK insert instead
        /// of update and is then replaced by the new key.
        /// </summary>
        public int recID = -1;
        public int WRID = -1;
        /// <summary>
        /// WRBegin and WREnd are yyyymmdd integers, the same form the calculation builds with Year
        /// * 10000 + 101.
        /// </summary>
        public int WREnd = -1;
        public int WRBegin = -1;
        public int emplID = -1;
        /// <summary>
        /// Set by Setup; the first timer tick reads it to decide whether to open the calculation
        /// dialog at once.
        /// </summary>
        bool openCalcWindow = false;
        /// <summary>
        /// When left at -1, the calculation looks the birth date up by emplID.
        /// </summary>
        public int BirthDate = -1;

        #region Init Objects

        private System.ComponentModel.IContainer components = null;

        public dlgWorkRelDayoff()
        {
            InitializeComponent();
        }

        #endregion

        public int Setup(int id, int wrID, int wrBegin, int wrEnd, int EmplID, bool OpenCalcWindow = false)
        {
            WRID = wrID;
            WREnd = wrEnd;
            WRBegin = wrBegin;
            recID = id;
            emplID = EmplID;
            // The range is set before any tbYear.Value assignment below, since a NumericUpDown
            // throws when given a value outside Minimum..Maximum.
            tbYear.Minimum = GV.gv.ServerDate.date.Year - 100;
            tbYear.Maximum = GV.gv.ServerDate.date.Year + 30;
            openCalcWindow = OpenCalcWindow;

            try
            {
                TDataSetStruct ret_var;
                ret_var = new TDataSetStruct();
                // For a new row recID is -1, so this query only serves as a database check and its
                // rows are not read.
                ret_var = DBUtils.GetDataSet("select * from WorkRel2Dayoffs where WRDID = " + recID, DBUtils.CustomCommandTimeOut_Lock);

                if (ret_var.BasePackage.Result != 0)
                {
                    return -1;
                }
                if (id == -1)
                    tbYear.Value = GV.gv.ServerDate.date.Year;
                else
                {
                    System.Data.DataRow curRow;
                    // An id with no matching row makes Rows[0] throw, which the catch turns into a
                    // log entry and a -1 result.
                    curRow = ret_var.dataSet.Tables[0].Rows[0];

                    RefreshFields(curRow);
                }

                return 0;
            }
            catch (Exception e)
            {
                FileUtils.WriteInLogIMA("Error dlgWorkRelDayoff.Setup: " + e.Message);
                return -1;
            }
        }

        /// <summary>
        /// Fills the boxes from one WorkRel2Dayoffs row; a null or non-numeric year falls back to
        /// the server year.
        /// </summary>
        private void RefreshFields(System.Data.DataRow row)
        {
            tbWRD_PaidLeaveOff.Text = row["WRD_PaidLeaveOff"].ToString();
            tbWRD_LeaveIni.Text = row["WRD_LeaveIni"].ToString();
            tbWRD_PaidLeave.Text = row["WRD_PaidLeave"].ToString();
            tbWRD_SickLeave.Text = row["WRD_SickLeaveOff"].ToString();
            tbWRD_LeaveEnd.Text = row["WRD_LeaveEnd"].ToString();
            tbWRD_SickLeaveOff.Text = row["WRD_SickLeave"].ToString();
            tbYear.Value = FinFunc.GetObjValInt(row["WRD_Year"], GV.gv.ServerDate.date.Year);
        }
        

        private void dlgWorkRelDayoffs_Load(object sender, EventArgs e)
        {
            SetTitle(recID, -1);
            // The timer is also enabled in InitializeComponent; the first tick switches it off, so
            // the tick work runs once.
            Timer1.Enabled = true;
        }


        // Save 
        private void btnOK_Click(object sender, EventArgs e)
        {
            //Verify unique
            TDataSetStruct ret_var = DBUtils.GetDataSet("select * from WorkRel2Dayoffs where WR_ID = " + WRID + " and WRD_Year=" + tbYear.Value.ToString() + " and WRDID<>" + recID.ToString());

            // The query excludes the edited row by WRDID, so saving an existing row without
            // changing its year passes; for a new row recID -1 excludes nothing.
            if (ret_var.dataSet.Tables[0].Rows.Count > 0)
            {
                DialogResult result;
                result = gf.pMessage("Није могуће уписати, пошта се наводи једанпут за период рада");
                return;
            }

            DbCommand cmd = null;
            // Only the insert branch adds @p10 and @p11, because WR_ID and ModifyingUser are
            // written only for new rows; @p1 to @p7 are shared by both statements.
            if (recID != -1)
            {
                cmd = DBUtils.CommandUpdate();
                cmd.CommandText = "update WorkRel2Dayoffs set " +
                                                  " WRD_Year=@p1" +
                                                  " ,WRD_PaidLeaveOff=@p2" +
                                                  " ,WRD_PaidLeave=@p3" +
                                                  " ,WRD_LeaveIni=@p4" +
                                                  " ,WRD_SickLeaveOff=@p5" +
                                                  " ,WRD_SickLeave=@p6" +
                                                  " ,WRD_LeaveEnd=@p7" +
                                                  " where WRDID = " + recID.ToString();
            }
            else
            {
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "insert into WorkRel2Dayoffs (" +
                                                  "WR_ID" +
                                                  ",ModifyingUser" +
                                                  ",WRD_Year" +
                                                  ",WRD_PaidLeaveOff" +
                                                  ",WRD_PaidLeave" +
                                                  ",WRD_LeaveIni" +
                                                  ",WRD_SickLeaveOff" +
                                                  ",WRD_SickLeave" +
                                                  ",WRD_LeaveEnd" +
                                                  ") values ( " +
                                                  " @p10" +
                                                  ", @p11" +
                                                  ", @p1" +
                                                  ", @p2" +
                                                  ", @p3" +
                                                  ", @p4" +
                                                  ", @p5" +
                                                  ", @p6" +
                                                  ", @p7" +
                                                  ")";
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@p10", WRID));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("@p11", GV.gv.UserData.ID));
            }
            // Each box goes to the column that RefreshFields reads it back from.
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@p1", tbYear.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@p2", tbWRD_PaidLeaveOff.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@p3", tbWRD_PaidLeave.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@p4", tbWRD_LeaveIni.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@p5", tbWRD_SickLeave.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@p6", tbWRD_SickLeaveOff.Text));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@p7", tbWRD_LeaveEnd.Text));

            try
            {
                cmd.Transaction = DBUtils.dbTransaction;
                int res = cmd.ExecuteNonQuery();
                if (recID == -1)
                {
                    // The new key is kept in recID so a later save of the same dialog updates this
                    // row instead of inserting again.
                    recID = DBUtils.ReturnPK("WorkRel2Dayoffs", "WRDID");
                }
                TBaseStruct ret_varC = DBUtils.Commit();
            }
            catch (Exception e1)
            {
                TBaseStruct ret_varR = DBUtils.Rollback();
                // A duplicate-key error leaves the dialog open with focus on the year so the user
                // can pick another one.
                if (Functions.IsDuplicate(e1.Message))
                {
                    bool Result = tbYear.Focus();
                    return;
                }
                DialogResult result;
                result = gf.pMessage("Има грешка при уписивање у базу, молимо вас проверите да ли је унесен неки од обавезних података!");
                FileUtils.WriteInLogIMA("SQL error: " + e1.Message);
            }

            DialogResult = DialogResult.OK;
        }


        /// <summary>
        /// Public so that Timer1_Tick can call it directly with null arguments.
        /// </summary>
        public void btnCalcDayoffs_Click(object sender, EventArgs e)
        {
            dlgSelectPaidLeaves dlg2 = new dlgSelectPaidLeaves();
            int birthDate = this.BirthDate;
            if (birthDate == -1)
                birthDate = HR.Employee.GetBirthDate(this.emplID);
            int Age;
            // Age is the selected year minus the birth year, e.g. 2024 - 1980 = 44, and is passed
            // with the year to dlgSelectPaidLeaves.
            Age = (int)tbYear.Value - gf.IntToDate(birthDate).Year;
            int res2 = dlg2.Setup(Age, (int)tbYear.Value);
            if (dlg2.ShowDialog() == DialogResult.OK)
            {
                // Paid leave is base plus additional days from the second dialog; a blank or
                // non-numeric box counts as 0.
                tbWRD_PaidLeave.Text = (FinFunc.GetObjValInt(dlg2.tbEmplWR_BasePaidLeave.Text, 0) + FinFunc.GetObjValInt(dlg2.tbEmplWR_AdditionalPaidLeave.Text, 0)).ToString();
                tbWRD_SickLeave.Text = FinFunc.GetObjValInt(dlg2.tbEmplWR_BaseSickLeave.Text, 0).ToString();
                
                //calc LeaveEnd and SickeLeaveEnd

                int liPaidLeave = FinFunc.GetObjValInt(tbWRD_PaidLeave.Text, 0);
                int liSickLeave = FinFunc.GetObjValInt(tbWRD_SickLeave.Text, 0);
                int offsPaidLeave = FinFunc.GetObjValInt(tbWRD_PaidLeaveOff.Text, 0);
                // The sick-leave deduction is taken from tbWRD_LeaveIni.
                int offsSickLeave = FinFunc.GetObjValInt(tbWRD_LeaveIni.Text, 0);

                int Year = GV.gv.ServerDate.date.Year;
                DateTime endDate = gf.IntToDate(WREnd);
                int WrEnd = WREnd;
                // A work relation whose end date converts to DateTime.MinValue is treated as
                // running to 31 December of the server year; otherwise the year of the end date is
                // used.
                if (endDate == DateTime.MinValue)
                    WrEnd = Year * 10000 + 1231; //31.12.
                else 
                    Year = gf.IntToDate(WrEnd).Year;

                //calc days
                int cntDays;

                // The first range is the whole calendar year, e.g. 20240101 to 20241231; the count
                // comes from gf.GetOverLappingDays with the work period WRBegin..WrEnd.
                cntDays = gf.GetOverLappingDays(Year * 10000 + 101, Year * 10000 + 1231, WRBegin, WrEnd);

                // Entitlement is scaled by days worked out of 365 and reduced by days already
                // used, e.g. 20 days over 184 days with 3 used gives 20 / 365 * 184 - 3 = 7.08,
                // shown as 7; a half such as 2.5 rounds to 3.
                tbWRD_LeaveEnd.Text = Math.Round((liPaidLeave / 365m * cntDays - offsPaidLeave), MidpointRounding.AwayFromZero).ToString();
                tbWRD_SickLeaveOff.Text = Math.Round((liSickLeave / 365m * cntDays - offsSickLeave), MidpointRounding.AwayFromZero).ToString();
                
            }           
        }

        /// <summary>
        /// Runs 500 ms after the timer starts, once the form is loading or shown, then returns
        /// focus to the year.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            Timer1.Enabled = false;
            if (openCalcWindow)
                btnCalcDayoffs_Click(null, null);
            tbYear.Focus();
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds the container-owned parts such as Timer1; the base class disposes
            // the rest.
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgWorkRelDayoff));
            this.pGroupBox1 = new pComponents.pGroupBox();
            this.pLabel1 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel10 = new pComponents.pLabel();
            this.pLabel23 = new pComponents.pLabel();
            this.pLabel22 = new pComponents.pLabel();
            this.tbWRD_PaidLeaveOff = new pComponents.pTextBox();
            this.pLabel24 = new pComponents.pLabel();
            this.tbWRD_LeaveEnd = new pComponents.pTextBox();
            this.tbWRD_PaidLeave = new pComponents.pTextBox();
            this.pGroupBox2 = new pComponents.pGroupBox();
            this.pLabel3 = new pComponents.pLabel();
            this.tbWRD_SickLeaveOff = new pComponents.pTextBox();
            this.pLabel14 = new pComponents.pLabel();
            this.tbWRD_SickLeave = new pComponents.pTextBox();
            this.pLabel15 = new pComponents.pLabel();
            this.tbWRD_LeaveIni = new pComponents.pTextBox();
            this.pLabel16 = new pComponents.pLabel();
            this.pLabel13 = new pComponents.pLabel();
            this.pLabel2 = new pComponents.pLabel();
            this.tbYear = new pComponents.pNumericUpDown();
            this.pLabel28 = new pComponents.pLabel();
            this.btnCalcDayoffs = new pComponents.pButton();
            this.Timer1 = new pComponents.pTimer(this.components);
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.pGroupBox1.SuspendLayout();
            this.pGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbYear)).BeginInit();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new System.Drawing.Point(0, 269);
            this.pPanel1.Size = new System.Drawing.Size(520, 36);
            this.pPanel1.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new System.Drawing.Point(320, 1);
            this.pPanel3.TabIndex = 0;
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
            // pGroupBox1
            // 
            this.pGroupBox1.Controls.Add(this.pLabel1);
            this.pGroupBox1.Controls.Add(this.pLabel4);
            this.pGroupBox1.Controls.Add(this.pLabel10);
            this.pGroupBox1.Controls.Add(this.pLabel23);
            this.pGroupBox1.Controls.Add(this.pLabel22);
            this.pGroupBox1.Controls.Add(this.tbWRD_PaidLeaveOff);
            this.pGroupBox1.Controls.Add(this.pLabel24);
            this.pGroupBox1.Controls.Add(this.tbWRD_LeaveEnd);
            this.pGroupBox1.Controls.Add(this.tbWRD_PaidLeave);
            this.pGroupBox1.Location = new System.Drawing.Point(12, 67);
            this.pGroupBox1.Name = "pGroupBox1";
            this.pGroupBox1.Size = new System.Drawing.Size(246, 191);
            this.pGroupBox1.TabIndex = 1;
            this.pGroupBox1.TabStop = false;
            this.pGroupBox1.Text = "Годишњи одмори";
            // 
            // pLabel1
            // 
            this.pLabel1.BackColor = System.Drawing.Color.Transparent;
            this.pLabel1.Cursor = System.Windows.Forms.Cursors.Default;
            this.pLabel1.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(6, 21);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(224, 15);
            this.pLabel1.TabIndex = 0;
            this.pLabel1.Tag = "1";
            this.pLabel1.Text = "Преостали дани првог дела годишњег одмора";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.BackColor = System.Drawing.Color.Transparent;
            this.pLabel4.Cursor = System.Windows.Forms.Cursors.Default;
            this.pLabel4.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(133, 42);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(97, 19);
            this.pLabel4.TabIndex = 35;
            this.pLabel4.Tag = "1";
            this.pLabel4.Text = "Коришћен одмор";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel10
            // 
            this.pLabel10.BackColor = System.Drawing.Color.Transparent;
            this.pLabel10.Cursor = System.Windows.Forms.Cursors.Default;
            this.pLabel10.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel10.Int1 = 0;
            this.pLabel10.Location = new System.Drawing.Point(6, 142);
            this.pLabel10.Name = "pLabel10";
            this.pLabel10.pText1 = "";
            this.pLabel10.pText2 = "";
            this.pLabel10.pText3 = "";
            this.pLabel10.Size = new System.Drawing.Size(224, 15);
            this.pLabel10.TabIndex = 36;
            this.pLabel10.Tag = "1";
            this.pLabel10.Text = "Обрачунат одмор";
            this.pLabel10.UseCompatibleTextRendering = true;
            // 
            // pLabel23
            // 
            this.pLabel23.BackColor = System.Drawing.Color.Transparent;
            this.pLabel23.Cursor = System.Windows.Forms.Cursors.Default;
            this.pLabel23.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel23.Int1 = 0;
            this.pLabel23.Location = new System.Drawing.Point(6, 80);
            this.pLabel23.Name = "pLabel23";
            this.pLabel23.pText1 = "";
            this.pLabel23.pText2 = "";
            this.pLabel23.pText3 = "";
            this.pLabel23.Size = new System.Drawing.Size(224, 15);
            this.pLabel23.TabIndex = 36;
            this.pLabel23.Tag = "1";
            this.pLabel23.Text = "Стање по основу текућег рада";
            this.pLabel23.UseCompatibleTextRendering = true;
            // 
            // pLabel22
            // 
            this.pLabel22.BackColor = System.Drawing.Color.Transparent;
            this.pLabel22.Cursor = System.Windows.Forms.Cursors.Default;
            this.pLabel22.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel22.Int1 = 0;
            this.pLabel22.Location = new System.Drawing.Point(135, 163);
            this.pLabel22.Name = "pLabel22";
            this.pLabel22.pText1 = "";
            this.pLabel22.pText2 = "";
            this.pLabel22.pText3 = "";
            this.pLabel22.Size = new System.Drawing.Size(92, 15);
            this.pLabel22.TabIndex = 35;
            this.pLabel22.Tag = "1";
            this.pLabel22.Text = "Коришћен одмор";
            this.pLabel22.UseCompatibleTextRendering = true;
            // 
            // tbWRD_PaidLeaveOff
            // 
            this.tbWRD_PaidLeaveOff.BackColor = System.Drawing.Color.White;
            this.tbWRD_PaidLeaveOff.DefaultValue = double.NaN;
            this.tbWRD_PaidLeaveOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_PaidLeaveOff.Location = new System.Drawing.Point(6, 39);
            this.tbWRD_PaidLeaveOff.Name = "tbWRD_PaidLeaveOff";
            this.tbWRD_PaidLeaveOff.pColor = System.Drawing.Color.White;
            this.tbWRD_PaidLeaveOff.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_PaidLeaveOff.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbWRD_PaidLeaveOff.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_PaidLeaveOff.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbWRD_PaidLeaveOff.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_PaidLeaveOff.pText1 = "";
            this.tbWRD_PaidLeaveOff.pText2 = "";
            this.tbWRD_PaidLeaveOff.pText3 = "";
            this.tbWRD_PaidLeaveOff.pType = TEditType.etInteger;
            this.tbWRD_PaidLeaveOff.Size = new System.Drawing.Size(121, 22);
            this.tbWRD_PaidLeaveOff.TabIndex = 0;
            this.tbWRD_PaidLeaveOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWRD_PaidLeaveOff.Value = null;
            // 
            // pLabel24
            // 
            this.pLabel24.BackColor = System.Drawing.Color.Transparent;
            this.pLabel24.Cursor = System.Windows.Forms.Cursors.Default;
            this.pLabel24.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel24.Int1 = 0;
            this.pLabel24.Location = new System.Drawing.Point(135, 101);
            this.pLabel24.Name = "pLabel24";
            this.pLabel24.pText1 = "";
            this.pLabel24.pText2 = "";
            this.pLabel24.pText3 = "";
            this.pLabel24.Size = new System.Drawing.Size(92, 15);
            this.pLabel24.TabIndex = 35;
            this.pLabel24.Tag = "1";
            this.pLabel24.Text = "Коришћен одмор";
            this.pLabel24.UseCompatibleTextRendering = true;
            // 
            // tbWRD_LeaveEnd
            // 
            this.tbWRD_LeaveEnd.BackColor = System.Drawing.Color.White;
            this.tbWRD_LeaveEnd.DefaultValue = double.NaN;
            this.tbWRD_LeaveEnd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_LeaveEnd.Location = new System.Drawing.Point(6, 160);
            this.tbWRD_LeaveEnd.Name = "tbWRD_LeaveEnd";
            this.tbWRD_LeaveEnd.pColor = System.Drawing.Color.White;
            this.tbWRD_LeaveEnd.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_LeaveEnd.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbWRD_LeaveEnd.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_LeaveEnd.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbWRD_LeaveEnd.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_LeaveEnd.pText1 = "";
            this.tbWRD_LeaveEnd.pText2 = "";
            this.tbWRD_LeaveEnd.pText3 = "";
            this.tbWRD_LeaveEnd.pType = TEditType.etInteger;
            this.tbWRD_LeaveEnd.Size = new System.Drawing.Size(121, 22);
            this.tbWRD_LeaveEnd.TabIndex = 2;
            this.tbWRD_LeaveEnd.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWRD_LeaveEnd.Value = null;
            // 
            // tbWRD_PaidLeave
            // 
            this.tbWRD_PaidLeave.BackColor = System.Drawing.Color.White;
            this.tbWRD_PaidLeave.DefaultValue = double.NaN;
            this.tbWRD_PaidLeave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_PaidLeave.Location = new System.Drawing.Point(6, 98);
            this.tbWRD_PaidLeave.Name = "tbWRD_PaidLeave";
            this.tbWRD_PaidLeave.pColor = System.Drawing.Color.White;
            this.tbWRD_PaidLeave.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_PaidLeave.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbWRD_PaidLeave.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_PaidLeave.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbWRD_PaidLeave.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_PaidLeave.pText1 = "";
            this.tbWRD_PaidLeave.pText2 = "";
            this.tbWRD_PaidLeave.pText3 = "";
            this.tbWRD_PaidLeave.pType = TEditType.etInteger;
            this.tbWRD_PaidLeave.Size = new System.Drawing.Size(121, 22);
            this.tbWRD_PaidLeave.TabIndex = 1;
            this.tbWRD_PaidLeave.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWRD_PaidLeave.Value = null;
            // 
            // pGroupBox2
            // 
            this.pGroupBox2.Controls.Add(this.pLabel3);
            this.pGroupBox2.Controls.Add(this.tbWRD_SickLeaveOff);
            this.pGroupBox2.Controls.Add(this.pLabel14);
            this.pGroupBox2.Controls.Add(this.tbWRD_SickLeave);
            this.pGroupBox2.Controls.Add(this.pLabel15);
            this.pGroupBox2.Controls.Add(this.tbWRD_LeaveIni);
            this.pGroupBox2.Controls.Add(this.pLabel16);
            this.pGroupBox2.Controls.Add(this.pLabel13);
            this.pGroupBox2.Controls.Add(this.pLabel2);
            this.pGroupBox2.Location = new System.Drawing.Point(264, 67);
            this.pGroupBox2.Name = "pGroupBox2";
            this.pGroupBox2.Size = new System.Drawing.Size(246, 191);
            this.pGroupBox2.TabIndex = 2;
            this.pGroupBox2.TabStop = false;
            this.pGroupBox2.Text = "Боловања";
            // 
            // pLabel3
            // 
            this.pLabel3.BackColor = System.Drawing.Color.Transparent;
            this.pLabel3.Cursor = System.Windows.Forms.Cursors.Default;
            this.pLabel3.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(6, 21);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(175, 15);
            this.pLabel3.TabIndex = 36;
            this.pLabel3.Tag = "1";
            this.pLabel3.Text = "Преостали дани првог дела годишњег одмора";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // tbWRD_SickLeaveOff
            // 
            this.tbWRD_SickLeaveOff.BackColor = System.Drawing.Color.White;
            this.tbWRD_SickLeaveOff.DefaultValue = double.NaN;
            this.tbWRD_SickLeaveOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_SickLeaveOff.Location = new System.Drawing.Point(6, 160);
            this.tbWRD_SickLeaveOff.Name = "tbWRD_SickLeaveOff";
            this.tbWRD_SickLeaveOff.pColor = System.Drawing.Color.White;
            this.tbWRD_SickLeaveOff.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_SickLeaveOff.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbWRD_SickLeaveOff.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_SickLeaveOff.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbWRD_SickLeaveOff.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_SickLeaveOff.pText1 = "";
            this.tbWRD_SickLeaveOff.pText2 = "";
            this.tbWRD_SickLeaveOff.pText3 = "";
            this.tbWRD_SickLeaveOff.pType = TEditType.etInteger;
            this.tbWRD_SickLeaveOff.Size = new System.Drawing.Size(121, 22);
            this.tbWRD_SickLeaveOff.TabIndex = 2;
            this.tbWRD_SickLeaveOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWRD_SickLeaveOff.Value = null;
            // 
            // pLabel14
            // 
            this.pLabel14.BackColor = System.Drawing.Color.Transparent;
            this.pLabel14.Cursor = System.Windows.Forms.Cursors.Default;
            this.pLabel14.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel14.Int1 = 0;
            this.pLabel14.Location = new System.Drawing.Point(6, 142);
            this.pLabel14.Name = "pLabel14";
            this.pLabel14.pText1 = "";
            this.pLabel14.pText2 = "";
            this.pLabel14.pText3 = "";
            this.pLabel14.Size = new System.Drawing.Size(175, 15);
            this.pLabel14.TabIndex = 36;
            this.pLabel14.Tag = "1";
            this.pLabel14.Text = "Обрачунат одмор";
            this.pLabel14.UseCompatibleTextRendering = true;
            // 
            // tbWRD_SickLeave
            // 
            this.tbWRD_SickLeave.BackColor = System.Drawing.Color.White;
            this.tbWRD_SickLeave.DefaultValue = double.NaN;
            this.tbWRD_SickLeave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_SickLeave.Location = new System.Drawing.Point(5, 98);
            this.tbWRD_SickLeave.Name = "tbWRD_SickLeave";
            this.tbWRD_SickLeave.pColor = System.Drawing.Color.White;
            this.tbWRD_SickLeave.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_SickLeave.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbWRD_SickLeave.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_SickLeave.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbWRD_SickLeave.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_SickLeave.pText1 = "";
            this.tbWRD_SickLeave.pText2 = "";
            this.tbWRD_SickLeave.pText3 = "";
            this.tbWRD_SickLeave.pType = TEditType.etInteger;
            this.tbWRD_SickLeave.Size = new System.Drawing.Size(121, 22);
            this.tbWRD_SickLeave.TabIndex = 1;
            this.tbWRD_SickLeave.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWRD_SickLeave.Value = null;
            // 
            // pLabel15
            // 
            this.pLabel15.BackColor = System.Drawing.Color.Transparent;
            this.pLabel15.Cursor = System.Windows.Forms.Cursors.Default;
            this.pLabel15.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel15.Int1 = 0;
            this.pLabel15.Location = new System.Drawing.Point(6, 80);
            this.pLabel15.Name = "pLabel15";
            this.pLabel15.pText1 = "";
            this.pLabel15.pText2 = "";
            this.pLabel15.pText3 = "";
            this.pLabel15.Size = new System.Drawing.Size(175, 15);
            this.pLabel15.TabIndex = 36;
            this.pLabel15.Tag = "1";
            this.pLabel15.Text = "Стање по основу текућег рада";
            this.pLabel15.UseCompatibleTextRendering = true;
            // 
            // pLabel16
            // 
            this.pLabel16.BackColor = System.Drawing.Color.Transparent;
            this.pLabel16.Cursor = System.Windows.Forms.Cursors.Default;
            this.pLabel16.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel16.Int1 = 0;
            this.pLabel16.Location = new System.Drawing.Point(133, 42);
            this.pLabel16.Name = "pLabel16";
            this.pLabel16.pText1 = "";
            this.pLabel16.pText2 = "";
            this.pLabel16.pText3 = "";
            this.pLabel16.Size = new System.Drawing.Size(92, 15);
            this.pLabel16.TabIndex = 35;
            this.pLabel16.Tag = "1";
            this.pLabel16.Text = "Коришћен одмор";
            this.pLabel16.UseCompatibleTextRendering = true;
            // 
            // pLabel13
            // 
            this.pLabel13.BackColor = System.Drawing.Color.Transparent;
            this.pLabel13.Cursor = System.Windows.Forms.Cursors.Default;
            this.pLabel13.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel13.Int1 = 0;
            this.pLabel13.Location = new System.Drawing.Point(132, 101);
            this.pLabel13.Name = "pLabel13";
            this.pLabel13.pText1 = "";
            this.pLabel13.pText2 = "";
            this.pLabel13.pText3 = "";
            this.pLabel13.Size = new System.Drawing.Size(92, 15);
            this.pLabel13.TabIndex = 35;
            this.pLabel13.Tag = "1";
            this.pLabel13.Text = "Коришћен одмор";
            this.pLabel13.UseCompatibleTextRendering = true;
            // 
            // pLabel2
            // 
            this.pLabel2.BackColor = System.Drawing.Color.Transparent;
            this.pLabel2.Cursor = System.Windows.Forms.Cursors.Default;
            this.pLabel2.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(133, 160);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(92, 15);
            this.pLabel2.TabIndex = 35;
            this.pLabel2.Tag = "1";
            this.pLabel2.Text = "Коришћен одмор";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // tbYear
            // 
            this.tbYear.Location = new System.Drawing.Point(12, 30);
            this.tbYear.Name = "tbYear";
            this.tbYear.Size = new System.Drawing.Size(97, 22);
            this.tbYear.TabIndex = 0;
            // 
            // pLabel28
            // 
            this.pLabel28.BackColor = System.Drawing.Color.Transparent;
            this.pLabel28.Cursor = System.Windows.Forms.Cursors.Default;
            this.pLabel28.ForeColor = System.Drawing.Color.DimGray;
            this.pLabel28.Int1 = 0;
            this.pLabel28.Location = new System.Drawing.Point(12, 12);
            this.pLabel28.Name = "pLabel28";
            this.pLabel28.pText1 = "";
            this.pLabel28.pText2 = "";
            this.pLabel28.pText3 = "";
            this.pLabel28.Size = new System.Drawing.Size(97, 15);
            this.pLabel28.TabIndex = 0;
            this.pLabel28.Tag = "1";
            this.pLabel28.Text = "Година";
            this.pLabel28.UseCompatibleTextRendering = true;
            // 
            // tbWRD_LeaveIni
            // 
            this.tbWRD_LeaveIni.BackColor = System.Drawing.Color.White;
            this.tbWRD_LeaveIni.DefaultValue = double.NaN;
            this.tbWRD_LeaveIni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_LeaveIni.Location = new System.Drawing.Point(6, 39);
            this.tbWRD_LeaveIni.Name = "tbWRD_LeaveIni";
            this.tbWRD_LeaveIni.pColor = System.Drawing.Color.White;
            this.tbWRD_LeaveIni.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_LeaveIni.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbWRD_LeaveIni.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_LeaveIni.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
            this.tbWRD_LeaveIni.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tbWRD_LeaveIni.pText1 = "";
            this.tbWRD_LeaveIni.pText2 = "";
            this.tbWRD_LeaveIni.pText3 = "";
            this.tbWRD_LeaveIni.pType = TEditType.etInteger;
            this.tbWRD_LeaveIni.Size = new System.Drawing.Size(121, 22);
            this.tbWRD_LeaveIni.TabIndex = 0;
            this.tbWRD_LeaveIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbWRD_LeaveIni.Value = null;
            // 
            // btnCalcDayoffs
            // 
            this.btnCalcDayoffs.Image = ((System.Drawing.Image)(Properties.Resources.posteddim_reg1));
            this.btnCalcDayoffs.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalcDayoffs.Location = new System.Drawing.Point(286, 12);
            this.btnCalcDayoffs.Name = "btnCalcDayoffs";
            this.btnCalcDayoffs.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.btnCalcDayoffs.Size = new System.Drawing.Size(224, 36);
            this.btnCalcDayoffs.TabIndex = 99;
            this.btnCalcDayoffs.Tag = "";
            this.btnCalcDayoffs.Text = "Обрачун одмора и боловања";
            this.btnCalcDayoffs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalcDayoffs.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCalcDayoffs.UseVisualStyleBackColor = true;
            this.btnCalcDayoffs.Click += new System.EventHandler(this.btnCalcDayoffs_Click);
            // 
            // Timer1
            // 
            this.Timer1.Enabled = true;
            this.Timer1.Interval = 500;
            this.Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            // 
            // dlgWorkRelDayoff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 305);
            this.ControlBox = true;
            this.Controls.Add(this.btnCalcDayoffs);
            this.Controls.Add(this.pLabel28);
            this.Controls.Add(this.tbYear);
            this.Controls.Add(this.pGroupBox1);
            this.Controls.Add(this.pGroupBox2);
            this.Name = "Dayoffs";
            this.Text = "Годишњи одмори и боловања";
            this.Load += new System.EventHandler(this.dlgWorkRelDayoffs_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pGroupBox2, 0);
            this.Controls.SetChildIndex(this.pGroupBox1, 0);
            this.Controls.SetChildIndex(this.tbYear, 0);
            this.Controls.SetChildIndex(this.pLabel28, 0);
            this.Controls.SetChildIndex(this.btnCalcDayoffs, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.pGroupBox1.ResumeLayout(false);
            this.pGroupBox1.PerformLayout();
            this.pGroupBox2.ResumeLayout(false);
            this.pGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbYear)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
