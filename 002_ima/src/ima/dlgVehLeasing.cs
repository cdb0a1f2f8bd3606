/*
 * Edits one vehleasing row for a vehicle in a modal dialog. The caller runs Setup before showing
 * the dialog: it stores the ids, fills the payment-unit combo, checks the insert right and, for an
 * existing row, loads it into the controls through SetValues. When the dialog loads, the title is
 * set from recID and copyID. On OK, btnOK_Click builds an update or insert command, runs it in a
 * transaction, reads the new key after an insert, commits and closes the dialog with OK. On any
 * failure it rolls back and the dialog stays open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Repository;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using System.Data.Common;

namespace ima
{
    public class dlgVehLeasing : Repository.dlgBase
    {
        private pComponents.pTextBox tbRent;
        private pComponents.pLabel pLabel2;
        private pComponents.pSpecialDateTimePicker dtDate;
        private pComponents.pLabel pLabel3;
        private pComponents.pTextBox tbOwner;
        private pComponents.pLabel pLabel1;
        private ucMasterDataCombo cbUnit;
        /// <summary>
        /// recID of -1 makes btnOK_Click insert instead of update; after a successful insert it
        /// holds the new key. vehicleID is bound only on insert.
        /// </summary>
        public int recID = -1, copyID = -1, vehicleID = -1, BJLID = -1;
        private System.ComponentModel.IContainer components = null;

        public dlgVehLeasing()
        {
            InitializeComponent();
        }

        private void dlgVehLeasing_Load(object sender, EventArgs e)
        {
            this.SetTitle(this.recID, this.copyID);
            this.tbOwner.Focus();
        }

        /// <summary>
        /// Returns 0 when the dialog is ready, -3 after showing the no-right message, and -1 when
        /// the query fails or throws. The CanInsert right is checked even when an existing id is
        /// passed.
        /// </summary>
        public int Setup(int id, int VehicleID, int BJL_ID)
        {
            try
            {
                this.recID = id;
                this.vehicleID = VehicleID;
                this.BJLID = BJL_ID;

                // The combo is filled before SetValues so that SetComboValue can select the stored
                // PaymentUnitID.
                cbUnit.Setup(MasterSource.PaymentUnit, false, true);

                //right check
                string rightTable = "table" + GlobalVars.Asset_GroceryMaintenance.ToString();
                if (!Functions.GetRightValue(rightTable, Functions.RightValues.CanInsert))
                {
                    gf.pMessage("Nincs jogosultságod ehhez a művelethez!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                if (this.recID != -1)
                {
                    // The left outer join keeps the row even with no matching contract type. If no
                    // row has this ID, Rows[0] throws and the catch returns -1.
                    TDataSetStruct ds = DBUtils.GetDataSet("select a.*, b.name as contractTypeName from vehleasing a left outer join vehleasingcontracttype b on a.vehleasingContractTypeID = b.ID where a.ID = " + this.recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    if (ds.BasePackage.Result != 0)
                        return -1;

                    DataRow dr = ds.dataSet.Tables[0].Rows[0];

                    SetValues(dr);
                }

                return 0;
            }
            catch (Exception e)
            {
                TBaseStruct tbs = DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Bérelt jármű adatainak lekérdezése: " + e.Message);
                return -1;
            }
        }

        private void SetValues(DataRow dr)
        {
            this.tbOwner.Text = dr["owner"].ToString();
            // leaseDate is stored as an int and passed straight to the picker; a null leaves the
            // picker at -1, the value set in InitializeComponent.
            if (dr["leaseDate"] != DBNull.Value)
                this.dtDate.Value = (int)dr["leaseDate"];
            if (dr["rent"] != DBNull.Value)
                this.tbRent.Value = Convert.ToDouble(dr["rent"]);
            Functions.SetComboValue(cbUnit.cbx, dr["PaymentUnitID"]);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the rent field is checked for blank text; owner and date are saved as they are.
            if (tbRent.Text.Trim() == "")
            {
                gf.pMessage("A mezők nem lehetnek üresek!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                tbRent.Focus();
                return;
            }

            DbCommand command = null;

            if (this.recID != -1)
            {
                command = DBUtils.CommandUpdate();
                // Both branches get the owner, date, rent and unit parameters added after the
                // if/else; the update puts recID straight into the SQL text.
                command.CommandText = "update vehleasing set " +
                    "owner = @owner,"  +
                    "leaseDate = @leaseDate,"  +
                    "rent = @rent,"  +
                    "PaymentUnitID = @PaymentUnitID"  +
                    " where ID = " + this.recID.ToString();
            }
            else
            {
                command = DBUtils.CommandInsert();
                command.CommandText = "insert into vehleasing (" +
                    "erStatus," +
                    "vehicleID," +
                    "owner," +
                    "leaseDate," +
                    "rent," +
                    "PaymentUnitID" +
                    ") values (" +
                    "@erStatus," +
                    "@vehicleID," +
                    "@owner," +
                    "@leaseDate," +
                    "@rent," +
                    "@PaymentUnitID" +
                    ")";

                // Only new rows set erStatus to 3 and bind the vehicle; an update leaves both
                // columns as they were.
                command.Parameters.Add(DBUtils.GetDBParamInt32("@erStatus", 3));
                command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@vehicleID", this.vehicleID));
            }

            command.Parameters.Add(DBUtils.GetDBParamString("@owner", this.tbOwner.Text));
            command.Parameters.Add(DBUtils.GetDBParamDate("@leaseDate", this.dtDate.Value));
            command.Parameters.Add(DBUtils.GetDBParamDouble("@rent", tbRent.Text));
            command.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("@PaymentUnitID", Functions.ComboSelValue(cbUnit.cbx)));

            try
            {
                TTransactionStruct ts = DBUtils.BeginTransaction();

                // The command joins the transaction just opened through the shared
                // DBUtils.dbTransaction, and ReturnPK runs before Commit, inside the same
                // transaction.
                command.Transaction = DBUtils.dbTransaction;
                int n = command.ExecuteNonQuery();

                if (recID == -1)
                    recID = DBUtils.ReturnPK("VEHLEASING", TableTypes.NotANomenclatureTable);

                TBaseStruct tbc = DBUtils.Commit();

                // DelRecOnExit is cleared only after the commit succeeds.
                DelRecOnExit = false;
            }
            catch (Exception ex)
            {
                TBaseStruct tbs = DBUtils.Rollback();
                // A duplicate-key error keeps the dialog open with focus on the rent field; other
                // errors are logged and the dialog stays open.
                if (Functions.IsDuplicate(ex.Message))
                {
                    this.tbRent.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA("Bérelt jármű szerkesztése: " + ex.Message);
                return;
            }
            // Reached only when the save committed; every failure returns early with the dialog
            // open.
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
        /// Tab order runs owner 0, rent 1, date 2, unit combo 3, then the button panel 4.
        /// </summary>
        private void InitializeComponent()
        {
            this.tbRent = new pComponents.pTextBox();
            this.pLabel2 = new pComponents.pLabel();
            this.dtDate = new pComponents.pSpecialDateTimePicker();
            this.pLabel3 = new pComponents.pLabel();
            this.tbOwner = new pComponents.pTextBox();
            this.pLabel1 = new pComponents.pLabel();
            this.cbUnit = new ucMasterDataCombo();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 174);
            this.pPanel1.Size = new System.Drawing.Size(283, 36);
            this.pPanel1.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(83, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // tbRent
            // 
            this.tbRent.BackColor = System.Drawing.Color.White;
            this.tbRent.DefaultValue = double.NaN;
            this.tbRent.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbRent.Location = new System.Drawing.Point(12, 82);
            this.tbRent.MaxLength = 150;
            this.tbRent.Name = "tbRent";
            this.tbRent.pAllowNegative = false;
            this.tbRent.pColor = System.Drawing.Color.White;
            this.tbRent.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbRent.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbRent.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbRent.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbRent.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbRent.pText1 = "";
            this.tbRent.pText2 = "";
            this.tbRent.pText3 = "";
            this.tbRent.pType = TEditType.etFloat;
            this.tbRent.Size = new System.Drawing.Size(100, 22);
            this.tbRent.TabIndex = 1;
            this.tbRent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbRent.Value = null;
            // 
            // pLabel2
            // 
            this.pLabel2.Int1 = 0;
            this.pLabel2.Location = new System.Drawing.Point(12, 60);
            this.pLabel2.Name = "pLabel2";
            this.pLabel2.pText1 = "";
            this.pLabel2.pText2 = "";
            this.pLabel2.pText3 = "";
            this.pLabel2.Size = new System.Drawing.Size(100, 19);
            this.pLabel2.TabIndex = 116;
            this.pLabel2.Text = "Bérleti díj";
            this.pLabel2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel2.UseCompatibleTextRendering = true;
            // 
            // dtDate
            // 
            this.dtDate.EditorBackColor = System.Drawing.SystemColors.Window;
            this.dtDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
            this.dtDate.Location = new System.Drawing.Point(137, 82);
            this.dtDate.Name = "dtDate";
            this.dtDate.Size = new System.Drawing.Size(134, 22);
            this.dtDate.TabIndex = 2;
            this.dtDate.UseShortTimeFormat = false;
            this.dtDate.Value = -1;
            // 
            // pLabel3
            // 
            this.pLabel3.Int1 = 0;
            this.pLabel3.Location = new System.Drawing.Point(137, 60);
            this.pLabel3.Name = "pLabel3";
            this.pLabel3.pText1 = "";
            this.pLabel3.pText2 = "";
            this.pLabel3.pText3 = "";
            this.pLabel3.Size = new System.Drawing.Size(134, 19);
            this.pLabel3.TabIndex = 115;
            this.pLabel3.Text = "Dátum";
            this.pLabel3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel3.UseCompatibleTextRendering = true;
            // 
            // tbOwner
            // 
            this.tbOwner.BackColor = System.Drawing.Color.White;
            this.tbOwner.DefaultValue = double.NaN;
            this.tbOwner.Font = new System.Drawing.Font("Tahoma", 9F);
            this.tbOwner.Location = new System.Drawing.Point(12, 29);
            this.tbOwner.MaxLength = 255;
            this.tbOwner.Name = "tbOwner";
            this.tbOwner.pAllowNegative = false;
            this.tbOwner.pColor = System.Drawing.Color.White;
            this.tbOwner.pFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbOwner.pNegativeColor = System.Drawing.Color.MistyRose;
            this.tbOwner.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbOwner.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this.tbOwner.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this.tbOwner.pText1 = "";
            this.tbOwner.pText2 = "";
            this.tbOwner.pText3 = "";
            this.tbOwner.pType = TEditType.etText;
            this.tbOwner.Size = new System.Drawing.Size(259, 22);
            this.tbOwner.TabIndex = 0;
            this.tbOwner.Value = "";
            // 
            // pLabel1
            // 
            this.pLabel1.Int1 = 0;
            this.pLabel1.Location = new System.Drawing.Point(12, 7);
            this.pLabel1.Name = "pLabel1";
            this.pLabel1.pText1 = "";
            this.pLabel1.pText2 = "";
            this.pLabel1.pText3 = "";
            this.pLabel1.Size = new System.Drawing.Size(259, 19);
            this.pLabel1.TabIndex = 116;
            this.pLabel1.Text = "owner";
            this.pLabel1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.pLabel1.UseCompatibleTextRendering = true;
            // 
            // cbUnit
            // 
            this.cbUnit.Location = new System.Drawing.Point(12, 110);
            this.cbUnit.Name = "cbUnit";
            this.cbUnit.Size = new System.Drawing.Size(259, 48);
            this.cbUnit.TabIndex = 3;
            // 
            // dlgVehLeasing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(283, 210);
            this.ControlBox = true;
            this.Controls.Add(this.cbUnit);
            this.Controls.Add(this.tbOwner);
            this.Controls.Add(this.tbRent);
            this.Controls.Add(this.pLabel1);
            this.Controls.Add(this.pLabel2);
            this.Controls.Add(this.dtDate);
            this.Controls.Add(this.pLabel3);
            this.Name = "dlgVehLeasing";
            this.Text = "Bérelt jármű";
            this.Load += new System.EventHandler(this.dlgVehLeasing_Load);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this.pLabel3, 0);
            this.Controls.SetChildIndex(this.dtDate, 0);
            this.Controls.SetChildIndex(this.pLabel2, 0);
            this.Controls.SetChildIndex(this.pLabel1, 0);
            this.Controls.SetChildIndex(this.tbRent, 0);
            this.Controls.SetChildIndex(this.tbOwner, 0);
            this.Controls.SetChildIndex(this.cbUnit, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
