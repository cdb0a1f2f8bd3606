/*
 * Edits one row of the EmplChildSupport table for a single employee, creating it when recID is -1
 * and updating it otherwise. The caller runs Setup first, which stores the employee key, fills the
 * legal-ground combo and, when editing, loads the row into the controls. On OK, the input is
 * checked and the row is written inside the shared DBUtils transaction. For a new row, every other
 * row of the same employee then gets its Date_to set to the day before the pDate1 date. The
 * transaction is committed or rolled back as one unit.
 */
namespace ima
{
    using pComponents;
    using Repository;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using global::Utils;
    using global::Utils.Definitions;

    public class dlgEmplChildSupport : dlgBase
    {
        private pLabel pLabel4;
        private pLabel pLabel_from;
        private pSpecialDateTimePicker pDate1;
        private pLabel pLabel_to;
        private pSpecialDateTimePicker pDate2;
        private pMultiColumnCombo pCombo1;
        /// <summary>
        /// -1 means a new row; after a successful insert it holds the key that ReturnPK read back.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// Stored as EmployeeID on insert and used to pick out the employee's other rows when
        /// closing them.
        /// </summary>
        public int relativeID = -1;
        /// <summary>
        /// Stays true only for new rows, because Setup clears it when it loads an existing record.
        /// </summary>
        private bool EndDate_has_been_changed = true;
        private IContainer components = null;

        public dlgEmplChildSupport()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Requires a combo selection and a pDate1 value of at least 19000101; the -1 the picker
        /// starts with fails this check. Only a successful commit sets DialogResult to OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (Functions.ComboSelValue(this.pCombo1) == -1)
            {
                gf.pMessage("Konieczne jest podanie nazwy .", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                this.pCombo1.Focus();
            }
            else if (this.pDate1.Value >= 19000101)
            {
                DbCommand command = null;
                // EmployeeID and CreatedBy are written only on insert, so an update never moves a
                // row to another employee or author.
                if (this.recID != -1)
                {
                    command = DatabaseUtils.DBUtils.CommandUpdate();
                    command.CommandText = "update EmplChildSupport set ClaimNumber=@ClaimNumber,LegalGroundID=@LegalGroundID,Date_from=@Date_from where ID=" + this.recID.ToString();
                }
                else
                {
                    command = DatabaseUtils.DBUtils.CommandInsert();
                    command.CommandText = "insert into EmplChildSupport (EmployeeID,CreatedBy,ClaimNumber,LegalGroundID,Date_from) values(@EmployeeID,@CreatedBy,@ClaimNumber,@LegalGroundID,@Date_from)";
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@EmployeeID", this.relativeID));
                    command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@CreatedBy", GV.gv.UserData.ID));
                }
                // The parameters shared by both commands are added after the branch. The pDate1
                // and pDate2 values go to ClaimNumber and Date_from, the same columns SetData
                // reads back into them.
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@LegalGroundID", Functions.ComboSelValue(this.pCombo1)));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamString("@ClaimNumber", this.pDate1.Value));
                command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@Date_from", this.pDate2.Value));
                // Restored on failure: after a rollback the inserted row is gone, so the next OK
                // must insert again rather than update a key that no longer exists.
                int savedRecID = this.recID;
                try
                {
                    command.Transaction = (DbTransaction) DatabaseUtils.DBUtils.dbTransaction;
                    command.ExecuteNonQuery();
                    if (this.recID == -1)
                    {
                        this.recID = DatabaseUtils.DBUtils.ReturnPK("EmplChildSupport", "ID");
                    }
                    // ID<>@ID keeps the row just saved open while every other row of this employee
                    // gets the day before the pDate1 date as its end.
                    if (this.EndDate_has_been_changed)
                    {
                        command = DatabaseUtils.DBUtils.CommandUpdate();
                        command.Transaction = (DbTransaction) DatabaseUtils.DBUtils.dbTransaction;
                        command.CommandText = "update EmplChildSupport set Date_to=@Date_to where ID<>@ID and EmployeeID=@EmployeeID";
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamDate("@Date_to", gf.DateToInt(gf.IntToDate(this.pDate1.Value).AddDays(-1.0))));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@ID", this.recID));
                        command.Parameters.Add(DatabaseUtils.DBUtils.GetDBParamInt32BiggerThan0("@EmployeeID", this.relativeID));
                        command.ExecuteNonQuery();
                    }
                    // Commit runs only after both commands, so neither change is kept without the
                    // other.
                    TBaseStruct struct2 = DatabaseUtils.DBUtils.Commit();
                }
                catch (Exception exception)
                {
                    // The error is only logged, and the dialog stays open with DialogResult
                    // unchanged.
                    DatabaseUtils.DBUtils.Rollback();
                    this.recID = savedRecID;
                    FileUtils.WriteInLogIMA("Błąd zapisu.", exception);
                    return;
                }
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                gf.pMessage("Błąd daty \"od\".", MessageBoxButtons.OK, MessageBoxIcon.Exclamation, "");
                this.pDate1.Focus();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The title comes from recID and copyID, so Setup should run before the form is shown.
        /// </summary>
        private void dlgBasicEmployeeHistory_Load(object sender, EventArgs e)
        {
            this.SetTitle(this.recID, this.copyID);
            this.pCombo1.Focus();
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(dlgEmplChildSupport));
            this.pLabel4 = new pLabel();
            this.pLabel_from = new pLabel();
            this.pDate1 = new pSpecialDateTimePicker();
            this.pLabel_to = new pLabel();
            this.pDate2 = new pSpecialDateTimePicker();
            this.pCombo1 = new pMultiColumnCombo();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            this.pPanel1.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel1.Location = new Point(0, 120);
            this.pPanel1.Size = new Size(0x17e, 0x24);
            this.pPanel1.TabIndex = 3;
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.pPanel3.GradientDirection = pCommon.TGradientDirection.gdVerticalHalf;
            this.pPanel3.Location = new Point(0xb6, 1);
            this.pPanel3.TabIndex = 0;
            this.imlGridMenu.ImageStream = (ImageListStreamer) resources.GetObject("imlGridMenu.ImageStream");
            this.imlGridMenu.Images.SetKeyName(0, "79_0");
            this.imlGridMenu.Images.SetKeyName(1, "79_1");
            this.imlGridMenu.Images.SetKeyName(2, "79_2");
            this.imlGridMenu.Images.SetKeyName(3, "79_3");
            this.imlGridMenu.Images.SetKeyName(4, "79_4");
            this.pLabel4.Int1 = 0;
            this.pLabel4.Location = new Point(12, 9);
            this.pLabel4.Name = "pLabel4";
            this.pLabel4.pText1 = "";
            this.pLabel4.pText2 = "";
            this.pLabel4.pText3 = "";
            this.pLabel4.Size = new Size(0xc0, 0x11);
            this.pLabel4.TabIndex = 7;
            this.pLabel4.Text = "Tytuł prawny";
            this.pLabel4.UseCompatibleTextRendering = true;
            this.pLabel_from.Int1 = 0;
            this.pLabel_from.Location = new Point(12, 0x40);
            this.pLabel_from.Name = "pLabel_from";
            this.pLabel_from.pText1 = "";
            this.pLabel_from.pText2 = "";
            this.pLabel_from.pText3 = "";
            this.pLabel_from.Size = new Size(0xa5, 0x11);
            this.pLabel_from.TabIndex = 7;
            this.pLabel_from.Text = "Data od:";
            this.pLabel_from.UseCompatibleTextRendering = true;
            this.pDate1.EditorBackColor = SystemColors.Window;
            this.pDate1.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.pDate1.Location = new Point(12, 0x54);
            this.pDate1.Name = "pDate1";
            this.pDate1.Size = new Size(0x77, 0x17);
            this.pDate1.TabIndex = 1;
            this.pDate1.UseShortTimeFormat = false;
            this.pDate1.Value = -1;
            this.pLabel_to.Int1 = 0;
            this.pLabel_to.Location = new Point(0xc5, 0x40);
            this.pLabel_to.Name = "pLabel_to";
            this.pLabel_to.pText1 = "";
            this.pLabel_to.pText2 = "";
            this.pLabel_to.pText3 = "";
            this.pLabel_to.Size = new Size(0xa5, 0x11);
            this.pLabel_to.TabIndex = 7;
            this.pLabel_to.Text = "Data do:";
            this.pLabel_to.UseCompatibleTextRendering = true;
            this.pDate2.EditorBackColor = SystemColors.Window;
            this.pDate2.Kind = pSpecialDateTimePicker.TKind.pDate;
            this.pDate2.Location = new Point(0xc5, 0x54);
            this.pDate2.Name = "pDate2";
            this.pDate2.Size = new Size(0x77, 0x17);
            this.pDate2.TabIndex = 2;
            this.pDate2.UseShortTimeFormat = false;
            this.pDate2.Value = -1;
            this.pCombo1.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.pCombo1.columnNames = (System.Collections.Specialized.StringCollection) resources.GetObject("pCombo1.columnNames");
            this.pCombo1.DrawMode = DrawMode.OwnerDrawVariable;
            this.pCombo1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.pCombo1.FormattingEnabled = true;
            this.pCombo1.Location = new Point(12, 0x1d);
            this.pCombo1.Name = "pCombo1";
            this.pCombo1.Size = new Size(358, 0x17);
            this.pCombo1.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(7f, 14f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x17e, 0x9c);
            base.ControlBox = true;
            base.Controls.Add(this.pCombo1);
            base.Controls.Add(this.pDate2);
            base.Controls.Add(this.pDate1);
            base.Controls.Add(this.pLabel_to);
            base.Controls.Add(this.pLabel_from);
            base.Controls.Add(this.pLabel4);
            base.Name = "dlgEmplChildSupport";
            this.Text = "Tytuł prawny";
            base.Load += new EventHandler(this.dlgBasicEmployeeHistory_Load);
            base.Controls.SetChildIndex(this.pPanel1, 0);
            base.Controls.SetChildIndex(this.pLabel4, 0);
            base.Controls.SetChildIndex(this.pLabel_from, 0);
            base.Controls.SetChildIndex(this.pLabel_to, 0);
            base.Controls.SetChildIndex(this.pDate1, 0);
            base.Controls.SetChildIndex(this.pDate2, 0);
            base.Controls.SetChildIndex(this.pCombo1, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Returns 0 on success and -1 if the fetch reports a nonzero Result or anything throws. An
        /// ID with no matching row throws at Rows[0], and the catch turns that into -1. The combo
        /// is filled before SetData so the stored LegalGroundID can be selected.
        /// </summary>
        public int Setup(int id, int RelativeID)
        {
            int num;
            try
            {
                this.relativeID = RelativeID;
                Functions.FillMultiColumnCombo(this.pCombo1, "ID", "Description", string.Format("SELECT ID,Description FROM {0}.LegalGrounds ORDER BY Description", GV.gv.IMA_MainDBName));
                this.recID = id;
                if (this.recID != -1)
                {
                    this.EndDate_has_been_changed = false;
                    TDataSetStruct struct2 = DatabaseUtils.DBUtils.GetDataSet("select * from EmplChildSupport where ID=" + this.recID.ToString(), DatabaseUtils.DBUtils.CustomCommandTimeOut_Lock);
                    if (struct2.BasePackage.Result != 0)
                    {
                        return -1;
                    }
                    this.SetData(struct2.dataSet.Tables[0].Rows[0]);
                }
                num = 0;
            }
            catch (Exception exception)
            {
                FileUtils.WriteInLogIMA("Error: " + exception.Message);
                num = -1;
            }
            return num;
        }

        /// <summary>
        /// A DBNull column leaves its picker at the -1 set in InitializeComponent.
        /// </summary>
        private void SetData(DataRow drFrom)
        {
            Functions.SetComboValue(this.pCombo1, drFrom["LegalGroundID"]);
            if (drFrom["ClaimNumber"] != DBNull.Value)
            {
                this.pDate1.Value = Convert.ToInt32(drFrom["ClaimNumber"]);
            }
            if (drFrom["Date_from"] != DBNull.Value)
            {
                this.pDate2.Value = Convert.ToInt32(drFrom["Date_from"]);
            }
        }
    }
}
