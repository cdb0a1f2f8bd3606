/*
 * Edits a single EmplPersonalDayWork row: its start and end day, start and end time, holiday flag
 * and employee. A caller runs Setup first, which either loads an existing row by key or prepares a
 * new one for a given employee. Load then sets the title and focus. OK checks that an employee is
 * chosen, then writes the row with a parameterized UPDATE or INSERT inside a transaction and
 * closes only after the commit. recID carries the key throughout: -1 means insert, and a
 * successful insert replaces it with the new key.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;
using pComponents;
using DatabaseUtils;
using Utils;
using Utils.Definitions;

namespace ima.Workflow
{
	/// <summary>
	/// Dialog for editing an employee's personal work times.
	/// </summary>
	public class dlgWorkTimes : Repository.dlgBase
	{
		#region "Component Designer generated code"
        private pTimePicker pTimePicker2;
        private pTimePicker pTimePicker1;
        public pSpecialDateTimePicker dtpEnd;
        private pLabel pLabel6;
        public pSpecialDateTimePicker dtpDate;
        private pLabel pLabel5;
        private pLabel pLabel4;
        private pLabel pLabel3;
        private pCheckBox chkData5;
        private pMultiColumnCombo cmbData9;
        private pLabel pLabel1;
		#endregion
		#region "Public Var"
		/// <summary>
		/// Row key being edited; -1 selects the INSERT path in btnOK_Click. A failed save restores
		/// it, so a retry takes the same path.
		/// </summary>
		public int recID = -1;
		public int copyID = -1;
		#endregion
		private System.ComponentModel.IContainer components = null;
		#region "Code Copiato"
		public dlgWorkTimes()
		{
			InitializeComponent();
		}


		/// <summary>
		/// Dispose function
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region "InitializeComponent - DO NOT CHANGE"
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgWorkTimes));
            this.pTimePicker2 = new pComponents.pTimePicker(this.components);
            this.pTimePicker1 = new pComponents.pTimePicker(this.components);
            this.dtpEnd = new pComponents.pSpecialDateTimePicker();
            this.pLabel6 = new pComponents.pLabel();
            this.dtpDate = new pComponents.pSpecialDateTimePicker();
            this.pLabel5 = new pComponents.pLabel();
            this.pLabel4 = new pComponents.pLabel();
            this.pLabel3 = new pComponents.pLabel();
            this.chkData5 = new pComponents.pCheckBox();
            this.cmbData9 = new pComponents.pMultiColumnCombo();
            this.pLabel1 = new pComponents.pLabel();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 166);
            this.pPanel1.Size = new System.Drawing.Size(477, 36);
            this.pPanel1.TabIndex = 5;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(277, 1);
            this.pPanel3.TabIndex = 0;
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "Check_Disattivato.ico");
            this.imlGridMenu.Images.SetKeyName(1, "Check_Attivato.ico");
            this.imlGridMenu.Images.SetKeyName(2, "LoupeLogoSmall.ico");
            this.imlGridMenu.Images.SetKeyName(3, "ima.ico");
            this.imlGridMenu.Images.SetKeyName(4, "GV_ARROW.ico");
            // 
            // pTimePicker2
            // 
            this.pTimePicker2.Location = new System.Drawing.Point(367, 86);
            this.pTimePicker2.Name = "pTimePicker2";
            this.pTimePicker2.Size = new System.Drawing.Size(57, 22);
            this.pTimePicker2.TabIndex = 3;
            this.pTimePicker2.Value = -1;
            // 
            // pTimePicker1
            // 
            this.pTimePicker1.Location = new System.Drawing.Point(128, 86);
            this.pTimePicker1.Name = "pTimePicker1";
            this.pTimePicker1.Size = new System.Drawing.Size(57, 22);
            this.pTimePicker1.TabIndex = 1;
            this.pTimePicker1.Value = -1;
            // 
            // dtpEnd
            // 
            this.dtpEnd.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpEnd.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpEnd.Location = new System.Drawing.Point(251, 86);
            this.dtpEnd.Name = "dtpEnd";
            this.dtpEnd.Size = new System.Drawing.Size(110, 22);
            this.dtpEnd.TabIndex = 2;
            this.dtpEnd.UseShortTimeFormat = false;
            this.dtpEnd.Value = -1;
            // 
            // pLabel6
            // 
            this.pLabel6.AutoSize = true;
            this.pLabel6.Int1 = 0;
            this.pLabel6.Location = new System.Drawing.Point(251, 68);
            this.pLabel6.Name = "pLabel6";
            this.pLabel6.pText1 = "";
            this.pLabel6.pText2 = "";
            this.pLabel6.pText3 = "";
            this.pLabel6.Size = new System.Drawing.Size(82, 19);
            this.pLabel6.TabIndex = 18;
            this.pLabel6.Text = "Data Fine:";
            this.pLabel6.UseCompatibleTextRendering = true;
            // 
            // dtpDate
            // 
            this.dtpDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtpDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtpDate.Location = new System.Drawing.Point(12, 86);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(110, 22);
            this.dtpDate.TabIndex = 0;
            this.dtpDate.UseShortTimeFormat = false;
            this.dtpDate.Value = -1;
            this.dtpDate.Leave += new System.EventHandler(this.dtpDate_Leave);
            // 
            // pLabel5
            // 
            this.pLabel5.AutoSize = true;
            this.pLabel5.Int1 = 0;
            this.pLabel5.Location = new System.Drawing.Point(12, 68);
            this.pLabel5.Name = "pLabel5";
            this.pLabel5.pText1 = "";
            this.pLabel5.pText2 = "";
            this.pLabel5.pText3 = "";
            this.pLabel5.Size = new System.Drawing.Size(92, 19);
            this.pLabel5.TabIndex = 15;
            this.pLabel5.Text = "Data Inizio:";
            this.pLabel5.UseCompatibleTextRendering = true;
            // 
            // pLabel4
            // 
            this.pLabel4.AutoSize = true;
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new System.Drawing.Point(367, 68);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new System.Drawing.Size(81, 19);
            this.pLabel4.TabIndex = 16;
            this.pLabel4.Text = "Ora Fine:";
            this.pLabel4.UseCompatibleTextRendering = true;
            // 
            // pLabel3
            // 
            this.pLabel3.AutoSize = true;
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(128, 68);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(90, 19);
            this.pLabel3.TabIndex = 17;
            this.pLabel3.Text = "Ora Inizio:";
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // chkData5
            // 
            this.chkData5.Location = new System.Drawing.Point(12, 125);
            this.chkData5.Name = "chkData5";
            this.chkData5.Size = new System.Drawing.Size(193, 24);
            this.chkData5.TabIndex = 4;
            this.chkData5.Text = "Holiday";
            this.chkData5.UseVisualStyleBackColor = true;
            // 
            // cmbData9
            // 
            this.cmbData9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.cmbData9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmbData9.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("cmbData9.columnNames")));
            this.cmbData9.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cmbData9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbData9.FormattingEnabled = true;
            this.cmbData9.Items.AddRange(new object[] {
            "",
            "Operatore x"});
            this.cmbData9.Location = new System.Drawing.Point(12, 30);
            this.cmbData9.Name = "cmbData9";
            this.cmbData9.Size = new System.Drawing.Size(309, 23);
            this.cmbData9.TabIndex = 91;
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 10);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(235, 17);
            this.pLabel1.TabIndex = 92;
            this.pLabel1.Text = "Dipendente:";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dlgWorkTimes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(477, 202);
            this.ControlBox = true;
            this.Controls.Add(this.cmbData9);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.chkData5);
            this.Controls.Add(this.pTimePicker2);
            this.Controls.Add(this.pTimePicker1);
            this.Controls.Add(this.dtpEnd);
            this.Controls.Add(this.pLabel6);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.pLabel5);
            this.Controls.Add(this.pLabel4);
            this.Controls.Add(this.pLabel3);
            this.Name = "dlgWorkTimes";
            this.Text = "EmplPersonalDayWork";
            this.Load += new System.EventHandler(this.dlgWorkTimes_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.pLabel4, 0);
            this.Controls.SetChildIndex(this.pLabel5, 0);
            this.Controls.SetChildIndex(this.dtpDate, 0);
            this.Controls.SetChildIndex(this.pLabel6, 0);
            this.Controls.SetChildIndex(this.dtpEnd, 0);
            this.Controls.SetChildIndex(this.pTimePicker1, 0);
            this.Controls.SetChildIndex(this.pTimePicker2, 0);
            this.Controls.SetChildIndex(this.chkData5, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.cmbData9, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#region "Creazione Struttura - START PROC"

		private void dlgWorkTimes_Load(object sender, System.EventArgs e)
		{
			SetTitle(recID, copyID);
            // SetRecord disables the employee combo for grouped records, so focus falls back to
            // the start date.
            if (cmbData9.Enabled)
            {
                cmbData9.Focus();
            }
            else dtpDate.Focus();
		}


        /// <summary>
        /// Returns 0 on success and -1 if the query reports a non-zero result or anything throws.
        /// With no matching row, Rows[0] throws, which also yields -1 after a rollback and a log
        /// entry.
        /// </summary>
        public int Setup(int id, int emplID)
        {
            try
            {
                recID = id;
                if (recID != -1) //update
                {
                    TDataSetStruct gbre = new TDataSetStruct();
                    System.Data.DataRow dr;
                    gbre = DBUtils.GetDataSet("select * from EmplPersonalDayWork where EmplPersonalDayWork_ID  =" + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (gbre.BasePackage.Result != 0) return -1;

                    dr = gbre.dataSet.Tables[0].Rows[0];

                    // The employee list is built around the record's own employee, then SetRecord
                    // selects it.
                    Functions.FillMultiColumnCombo(cmbData9, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(dr["Employee_ID"], false), false, true);

                    SetRecord(dr);
                }
                else
                {
                    // New record: the list is built for emplID and that employee is preselected.
                    Functions.FillMultiColumnCombo(cmbData9, "Empl_ID", "Empl_Name", gc.EmployeeComboSQL(emplID,false), false, true);
                    Functions.SetComboValue(cmbData9, emplID);
                }
                return 0;
            }
            catch (Exception E)
            {
                TBaseStruct bsrroll = new TBaseStruct();
                bsrroll = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Setup " + E.Message);
                return -1;
            }
         }

        private void SetRecord(System.Data.DataRow dr)
        {
            // DBNull columns leave each picker at its designer value of -1, which dtpDate_Leave
            // reads as unset.
            if (dr["StartDay"] != System.DBNull.Value)
                dtpDate.Value = Convert.ToInt32(dr["StartDay"]);
            if (dr["EndDay"] != System.DBNull.Value)
                dtpEnd.Value = Convert.ToInt32(dr["EndDay"]);
            if (dr["StartTime"] != System.DBNull.Value)
                pTimePicker1.Value = Convert.ToInt32(dr["StartTime"]);
            if (dr["EndTime"] != System.DBNull.Value)
                pTimePicker2.Value = Convert.ToInt32(dr["EndTime"]);
            // Holiday is compared as text against GV.gv.TrueText, so any other stored text shows
            // as unchecked.
            chkData5.Checked = (dr["Holiday"].ToString()== GV.gv.TrueText);
            Functions.SetComboValue(cmbData9, dr["Employee_ID"]);
            // A non-null groupedEmployee_ID locks the employee choice.
            cmbData9.Enabled = (dr["groupedEmployee_ID"] == System.DBNull.Value);            
        }

        #endregion
        #region "btnOK"
        private void btnOK_Click(object sender, EventArgs e)
        {
            // A selected value below 1 counts as no employee, for example the blank first item.
            if (Functions.ComboSelValue(cmbData9) < 1)
            {
                DialogResult bsrret = Utils.gf.pMessage("Dipendente non impostato", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                cmbData9.Focus();
                return;
            }
            System.Data.Common.DbCommand dbc = null;

            if (recID != -1)
            {
                dbc = DBUtils.CommandUpdate();
                dbc.CommandText = "UPDATE EmplPersonalDayWork SET ";
                dbc.CommandText += "StartDay = " + "@StartDay" + ",";
                dbc.CommandText += "EndDay = " + "@EndDay" + ",";
                dbc.CommandText += "StartTime = " + "@StartTime" + ",";
                dbc.CommandText += "EndTime = " + "@EndTime" + ",";
                dbc.CommandText += "Holiday = " + "@Holiday" + ",";
                dbc.CommandText += "Employee_ID = " + "@Employee_ID";
                // Only recID is concatenated into the SQL; it is an int, and every edited value
                // goes through parameters.
                dbc.CommandText += " WHERE EmplPersonalDayWork_ID = " + recID.ToString();
            }
            else
            {
                dbc = DBUtils.CommandInsert();
                dbc.CommandText = "INSERT INTO EmplPersonalDayWork ";
                dbc.CommandText += "(StartDay,EndDay,StartTime,EndTime,Holiday,Employee_ID)";
                dbc.CommandText += "values (@StartDay,@EndDay,@StartTime,@EndTime,@Holiday,@Employee_ID)";
            }
            dbc.Parameters.Add(DBUtils.GetDBParamDate("@StartDay", dtpDate.Value));
            dbc.Parameters.Add(DBUtils.GetDBParamDate("@EndDay", dtpEnd.Value));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32("@StartTime", pTimePicker1.Value));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32("@EndTime", pTimePicker2.Value));
            dbc.Parameters.Add(DBUtils.GetDBParamBool("@Holiday", chkData5.Checked));
            dbc.Parameters.Add(DBUtils.GetDBParamInt32("@Employee_ID", cmbData9.SelectedValue));
            // On a failed insert, recID may already hold a key from ReturnPK. Restoring savedID
            // (-1) keeps the next OK attempt an insert.
            int savedID = recID;

            try
            {
                DBUtils.BeginTransaction();
                dbc.Transaction = DBUtils.dbTransaction;
                dbc.ExecuteNonQuery();
                // The new key is read inside the same transaction, before Commit.
                if (recID == -1) recID = DBUtils.ReturnPK("EmplPersonalDayWork", "EmplPersonalDayWork_ID");
                DBUtils.Commit();
                // Runs only after Commit succeeds.
                DelRecOnExit = false;
            }
            catch (Exception E)
            {
                TBaseStruct bsrroll = new TBaseStruct();
                bsrroll = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("btnOk_Click " + E.Message);
                recID = savedID;
                return;
            }
            // Set only after a committed write; a caught failure leaves the dialog open.
            DialogResult = DialogResult.OK;
        }

        private void dtpDate_Leave(object sender, EventArgs e)
        {
            // When the start date is left and no end date is set (-1), the end date copies the
            // start date. This makes a one-day range the default.
            if (dtpEnd.Value == -1) dtpEnd.Value = dtpDate.Value;
        }
		#endregion
	}
}
