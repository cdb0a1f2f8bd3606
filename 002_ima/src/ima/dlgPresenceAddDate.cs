/*
 * Windows Forms dialog that edits one employee presence-day record. Setup checks the insert right,
 * fills the employee combo with active employees and, given an existing id, loads that row into
 * the combo and date picker. On OK the input is validated, an update procedure runs inside a
 * transaction, and the dialog closes with OK only after the commit succeeds. Setup has to run
 * before the dialog is shown, since it is what fills the combo and sets recID for the title.
 */
using System;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;
using Utils.Definitions;
using System.Data;

namespace ima
{
    public class dlgPresenceAddDate : Repository.dlgBase
    {
        private pComponents.pLabel pLabel1;
        private pComponents.pLabel pLabel2;
        private pComponents.pMultiColumnCombo pEmployees;
        public pComponents.pSpecialDateTimePicker dtp;

        public int recID = -1;
        public int copyID = -1;
        public int emplID = -1;

        private System.ComponentModel.IContainer components = null;

        public dlgPresenceAddDate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns 0 on success, -3 after showing the missing-rights message, and -1 when loading
        /// fails or an exception is logged.
        /// </summary>
        public int Setup(int id, int EmployeeID)
        {
            try
            {
                this.recID = id;
                this.emplID = EmployeeID;

                bool b;

                b = Functions.GetRightValue(Tables.tPresenceDays.TableID, Functions.RightValues.CanInsert);
                if (!b)
                {
                    DialogResult dgRes = gf.pMessage("Глас за достъп-ВНИМАНИЕ./n/nНяма достатъчно права за добавяне към избраната таблица!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                    return -3;
                }
                // The combo is filled before the recID check, so it is populated for both a new
                // and an existing record; only rows with IsActive=1 are listed, ordered by name.
                Functions.FillMultiColumnCombo(pEmployees, "[ID] AS Номер, [Name1] AS Име, [Code] AS Код", "Име", string.Format("Select * FROM [{0}].[dbo].[tEmplView_wDepartment] WHERE [IsActive]=1 order by [Name1]", GV.gv.IMA_MainDBName), false, true);

                b = (this.recID != -1);
                if (!b)
                {
                    return 0;
                }
                TDataSetStruct dsValues;
                dsValues = new TDataSetStruct();
                dsValues = DBUtils.GetDataSet("EXEC pPresenceDaysByDateID_Select " + this.recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                // A nonzero Result means the query failed, and the method returns -1 without
                // touching the controls.
                b = dsValues.BasePackage.Result != 0;
                if (b)
                {
                    return -1;
                }
                DataRow rowValues;
                rowValues = dsValues.dataSet.Tables[0].Rows[0];

                Setup_F(rowValues);
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("dlgPresenceAddDate.Setup: " + ex.Message);
                return -1;
            }

        }
        private void Setup_F(DataRow values)
        {
            Functions.SetComboValue(pEmployees, values["EmployeeNum"]);
            // The date is held as an integer in the same form as dtp.Value, where -1 stands for an
            // empty date.
            dtp.Value = Convert.ToInt32(values["Date"]);
        }
        private void dlgPresenceAddDate_Load(object sender, EventArgs e)
        {
            SetTitle(recID, copyID);
            dtp.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {

            // A selected value below 1 counts as no employee chosen.
            if (Functions.ComboSelValue(pEmployees) < 1)
            {
                DialogResult dgRes = gf.pMessage("Validation-Information./n/nYou must select a value.", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                pEmployees.Focus();
                return;
            }

            if (dtp.Value == -1)
            {
                DialogResult dgRes = gf.pMessage("Validation-Information./n/nDate is empty!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                dtp.Focus();
                return;
            }
            // The same date is passed as both range bounds, so this tests one day for the employee
            // id given to Setup.
            if (Presence.EmployeeHasDaysAlready(emplID, dtp.Value, dtp.Value))
            {
                DialogResult dgRes = gf.pMessage("Validation-Information./n/nДата " + gf.IntToDateS(dtp.Value) + " вече съществува в списъка с отсъствия!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                dtp.Focus();
                return;
            }

            global::System.Data.Common.DbCommand cmd;
            cmd = null;

            cmd = DBUtils.CommandUpdate();
            cmd.CommandText = "EXEC pPresenceDaysByDateID_Update @EmployeeNum=@pEmployeeNum, @Date=@pDate, @UpdatedUser=@pUpdatedUser, @ID=@pID";
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@pEmployeeNum", Functions.ComboSelValue(pEmployees)));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@pDate", dtp.Value));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@pUpdatedUser", GV.gv.UserData.ID));
            cmd.Parameters.Add(DBUtils.GetDBParamInt32("@pID", recID));
            try
            {
                // On failure the transaction is rolled back, logged and reported, and the dialog
                // stays open so the user can retry; DelRecOnExit is cleared only after a commit.
                DBUtils.BeginTransaction();
                cmd.Transaction = DBUtils.dbTransaction;
                int n_rows = cmd.ExecuteNonQuery();
                DBUtils.Commit();
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                TBaseStruct rollback = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("dlgPresenceAddDate.btnOK_Click.1: " + ex.Message);
                DialogResult dgRes = gf.pMessage("Error occured. Please try again!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                return;
            }

            // Setting DialogResult closes the modal dialog with OK only on this success path.
            this.DialogResult = DialogResult.OK;
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// dtp starts at -1, which btnOK_Click rejects until a date is picked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgPresenceAddDate));
            this.pLabel1 = new pComponents.pLabel();
            this.dtp = new pComponents.pSpecialDateTimePicker();
            this.pLabel2 = new pComponents.pLabel();
            this.pEmployees = new pComponents.pMultiColumnCombo();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 64);
            this.pPanel1.Size = new System.Drawing.Size(505, 36);
            this.pPanel1.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(305, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // imlGridMenu
            // 
            this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
            this.imlGridMenu.Images.SetKeyName(0, "blank_record_forms.png");
            this.imlGridMenu.Images.SetKeyName(1, "column_forms.png");
            this.imlGridMenu.Images.SetKeyName(2, "copy_forms.png");
            this.imlGridMenu.Images.SetKeyName(3, "show_row_forms.png");
            this.imlGridMenu.Images.SetKeyName(4, "delete_forms.png");
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 9);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(91, 16);
            this.pLabel1.TabIndex = 1;
            this.pLabel1.Text = "Дата:*";
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // dtp
            // 
            this.dtp.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtp.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtp.Location = new System.Drawing.Point(12, 28);
            this.dtp.Name = "dtp";
            this.dtp.Size = new System.Drawing.Size(111, 20);
            this.dtp.TabIndex = 0;
            this.dtp.UseShortTimeFormat = false;
            this.dtp.Value = -1;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(150, 9);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(229, 16);
            this.pLabel2.TabIndex = 3;
            this.pLabel2.Text = "Служител:*";
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // pEmployees
            // 
            this.pEmployees.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.pEmployees.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.pEmployees.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("pEmployees.columnNames")));
            this.pEmployees.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.pEmployees.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pEmployees.FormattingEnabled = true;
            this.pEmployees.Location = new System.Drawing.Point(150, 28);
            this.pEmployees.Name = "pEmployees";
            this.pEmployees.Size = new System.Drawing.Size(337, 23);
            this.pEmployees.TabIndex = 1;
            // 
            // dlgPresenceAddDate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(505, 100);
            this.ControlBox = true;
            this.Controls.Add(this.pEmployees);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.dtp);
            this.Controls.Add(this.pLabel1);
            this.Name = "dlgPresenceAddDate";
            this.Text = "dlgPresenceAddDate";
            this.Load += new System.EventHandler(this.dlgPresenceAddDate_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.dtp, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pEmployees, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
