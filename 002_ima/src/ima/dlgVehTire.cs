/*
 * A dialog for adding or editing one row of io_tires for a vehicle, holding a model text, a date
 * and a profile number. The caller calls Setup before showing it. Setup checks the insert right
 * and, for an existing record, loads the row from v_io_vehtire into the controls through
 * SetFormData. OnLoad sets the title. btnOK_Click checks the profile, builds an UPDATE or an
 * INSERT, runs it in a transaction and closes with OK only after the commit. A recID of -1 marks a
 * new record throughout.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Utils;
using Utils.Definitions;
using DatabaseUtils;
using System.Data.Common;
using pComponents;

namespace ima
{
	public class dlgVehTire : Repository.dlgBase 
	{
		private pTextBox txtTire;
		private pLabel lblDate;
		private pSpecialDateTimePicker dtpDate;
		private pLabel lblTire;
		private pTextBox txtMileage;
		private pLabel lblMileage;
        /// <summary>
        /// -1 means a new record; any other value is the VehTireID being edited. After an insert it
        /// holds the key read back by ReturnPK.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        /// <summary>
        /// Sent as VehicleID only on insert; the update leaves the vehicle column as it is.
        /// </summary>
        public int vehicleID = -1;
        public int purchaseLineID = -1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components = null;
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehTire));
			this.txtTire = new pComponents.pTextBox();
			this.lblDate = new pComponents.pLabel();
			this.dtpDate = new pComponents.pSpecialDateTimePicker();
			this.lblTire = new pComponents.pLabel();
			this.txtMileage = new pComponents.pTextBox();
			this.lblMileage = new pComponents.pLabel();
			this.pPanel1.SuspendLayout();
			this.pPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// pPanel1
			// 
			this.pPanel1.Location = new System.Drawing.Point(0, 117);
			this.pPanel1.Size = new System.Drawing.Size(283, 36);
			this.pPanel1.TabIndex = 3;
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
			// imlGridMenu
			// 
			this.imlGridMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlGridMenu.ImageStream")));
			this.imlGridMenu.Images.SetKeyName(0, "");
			this.imlGridMenu.Images.SetKeyName(1, "");
			this.imlGridMenu.Images.SetKeyName(2, "");
			this.imlGridMenu.Images.SetKeyName(3, "");
			this.imlGridMenu.Images.SetKeyName(4, "");
			// 
			// txtTire1
			// 
			this.txtTire.BackColor = System.Drawing.Color.White;
			this.txtTire.DefaultValue = double.NaN;
			this.txtTire.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtTire.Location = new System.Drawing.Point(12, 82);
			this.txtTire.MaxLength = 150;
			this.txtTire.Name = "txtTire1";
			this.txtTire.pAllowNegative = false;
			this.txtTire.pColor = System.Drawing.Color.White;
			this.txtTire.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtTire.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtTire.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtTire.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtTire.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtTire.pText1 = "";
			this.txtTire.pText2 = "";
			this.txtTire.pText3 = "";
			this.txtTire.pType = TEditType.etFloat;
			this.txtTire.Size = new System.Drawing.Size(100, 22);
			this.txtTire.TabIndex = 1;
			this.txtTire.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.txtTire.Value = null;
			// 
			// lblDate
			// 
			this.lblDate.Int1 = 0;
			this.lblDate.Location = new System.Drawing.Point(12, 60);
			this.lblDate.Name = "lblDate";
			this.lblDate.pText1 = "";
			this.lblDate.pText2 = "";
			this.lblDate.pText3 = "";
			this.lblDate.Size = new System.Drawing.Size(100, 19);
			this.lblDate.TabIndex = 116;
			this.lblDate.Text = "Datum";
			this.lblDate.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblDate.UseCompatibleTextRendering = true;
			// 
			// pDateEdit528d435d2c2d067a2118161eac99c4bd0
			// 
			this.dtpDate.EditorBackColor = System.Drawing.SystemColors.Window;
			this.dtpDate.Kind = pComponents.pSpecialDateTimePicker.TKind.pDate;
			this.dtpDate.Location = new System.Drawing.Point(137, 82);
			this.dtpDate.Name = "pDateEdit528d435d2c2d067a2118161eac99c4bd0";
			this.dtpDate.Size = new System.Drawing.Size(134, 22);
			this.dtpDate.TabIndex = 2;
			this.dtpDate.UseShortTimeFormat = false;
			this.dtpDate.Value = -1;
			// 
			// lblTire
			// 
			this.lblTire.Int1 = 0;
			this.lblTire.Location = new System.Drawing.Point(137, 60);
			this.lblTire.Name = "lblTire";
			this.lblTire.pText1 = "";
			this.lblTire.pText2 = "";
			this.lblTire.pText3 = "";
			this.lblTire.Size = new System.Drawing.Size(134, 19);
			this.lblTire.TabIndex = 115;
			this.lblTire.Text = "Profil Sýčky";
			this.lblTire.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblTire.UseCompatibleTextRendering = true;
			// 
			// txtMileage
			// 
			this.txtMileage.BackColor = System.Drawing.Color.White;
			this.txtMileage.DefaultValue = double.NaN;
			this.txtMileage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtMileage.Location = new System.Drawing.Point(12, 29);
			this.txtMileage.MaxLength = 255;
			this.txtMileage.Name = "txtMileage";
			this.txtMileage.pAllowNegative = false;
			this.txtMileage.pColor = System.Drawing.Color.White;
			this.txtMileage.pFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtMileage.pNegativeColor = System.Drawing.Color.MistyRose;
			this.txtMileage.pNegativeFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtMileage.pReadOnlyColor = System.Drawing.Color.FromArgb(((int)(((byte)(236)))), ((int)(((byte)(233)))), ((int)(((byte)(216)))));
			this.txtMileage.pReadOnlyFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.txtMileage.pText1 = "";
			this.txtMileage.pText2 = "";
			this.txtMileage.pText3 = "";
			this.txtMileage.pType = TEditType.etText;
			this.txtMileage.Size = new System.Drawing.Size(259, 22);
			this.txtMileage.TabIndex = 0;
			this.txtMileage.Value = "";
			// 
			// lblMileage
			// 
			this.lblMileage.Int1 = 0;
			this.lblMileage.Location = new System.Drawing.Point(12, 7);
			this.lblMileage.Name = "lblMileage";
			this.lblMileage.pText1 = "";
			this.lblMileage.pText2 = "";
			this.lblMileage.pText3 = "";
			this.lblMileage.Size = new System.Drawing.Size(259, 19);
			this.lblMileage.TabIndex = 116;
			this.lblMileage.Text = "Model";
			this.lblMileage.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblMileage.UseCompatibleTextRendering = true;
			// 
			// dlgVehTire
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(283, 153);
			this.ControlBox = true;
			this.Controls.Add(this.txtMileage);
			this.Controls.Add(this.txtTire);
			this.Controls.Add(this.lblMileage);
			this.Controls.Add(this.lblDate);
			this.Controls.Add(this.dtpDate);
			this.Controls.Add(this.lblTire);
			this.Name = "dlgVehTire";
			this.Text = "Pneumatika vozidla";
			this.Load += new System.EventHandler(this.OnLoad);
			this.Controls.SetChildIndex(this.pPanel1, 0);
			this.Controls.SetChildIndex(this.lblTire, 0);
			this.Controls.SetChildIndex(this.dtpDate, 0);
			this.Controls.SetChildIndex(this.lblDate, 0);
			this.Controls.SetChildIndex(this.lblMileage, 0);
			this.Controls.SetChildIndex(this.txtTire, 0);
			this.Controls.SetChildIndex(this.txtMileage, 0);
			this.pPanel1.ResumeLayout(false);
			this.pPanel3.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

        public dlgVehTire()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // Setup has to run before the form loads, because SetTitle reads recID and copyID,
            // which still hold -1 otherwise.
            SetTitle(recID, copyID);

            // txtMileage holds the Model column and is the first tab stop.
            txtMileage.Focus();
        }

        /// <summary>
        /// pro ID vraci: 
        /// 0 - ok
        /// -1 - chyba
        /// -3 - nedostatecna prava
        /// </summary>
        /// <returns></returns>
        public int Setup(int id, int VehicleID, int PurchaseLineID)
        {
            // The CanInsert right is checked for edits as well as new records, so a user without
            // it gets -3 before anything is loaded.
            try
            {
                recID = id;
                vehicleID = VehicleID;
                purchaseLineID = PurchaseLineID;

                // overeni prav
                if (!Functions.GetRightValue("VehicleMenage", Functions.RightValues.CanInsert))
                {
                    gf.pMessage("Nem·te pr·va k zadan√≠ nov√©ho z·znamu !", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                    return -3;
                }

                // Je-li recID > -1 => jedna se o edit
                if (recID != -1)
                {
                    // A nonzero result code returns -1 and leaves the controls untouched.
                    TDataSetStruct dbRes = DBUtils.GetDataSet("SELECT * FROM v_io_vehtire WHERE VehTireID = " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);

                    // overeni, zda sql promt probehl v poradku
                    if (dbRes.BasePackage.Result != 0) return -1;

                    DataRow row = dbRes.dataSet.Tables[0].Rows[0];

                    SetFormData(row);
                }
                return 0;
            }
            catch (Exception ex)
            {
                // Any exception rolls back and is logged, and Setup returns -1.
                TBaseStruct dbRB = DatabaseUtils.DBUtils.Rollback();
                FileUtils.WriteInLogIMA("Error in Setup: " + ex.Message);
                return -1;
            }
        }

        private void SetFormData(DataRow dataRow)
        {
            txtMileage.Text = dataRow["Model"].ToString();

            // Date is stored as an int and passed straight to the picker; a null date leaves the
            // picker at its designer value of -1.
            if (dataRow["Date"] != DBNull.Value) dtpDate.Value = (int)dataRow["Date"];

            // A null profile leaves the float box at its empty value.
            if (dataRow["Profile"] != DBNull.Value) txtTire.Value = Convert.ToDouble(dataRow["Profile"]); 
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // validace vstupni hodnoty profilu
            if (txtTire.Text.Trim() == "")
            {
                DialogResult dr = gf.pMessage("Nebyl zadán ÚDAJ !!!", MessageBoxButtons.OK, MessageBoxIcon.Warning, "");
                txtTire.Focus();
                return;
            }

            DbCommand cmd = null;
            if (recID != -1)
            {
                // update
                cmd = DBUtils.CommandUpdate();

                // The ? placeholders are positional, so parameters must be added in column order:
                // for an insert the key and VehicleID first, then Model, Date and Profile.
                cmd.CommandText = "UPDATE io_tires SET Model = ? , Date = ? , Profile = ? "
                                + "WHERE VehTireID = " + recID.ToString();
            }
            else
            {
                // insert
                cmd = DBUtils.CommandInsert();
                cmd.CommandText = "INSERT INTO io_tires (VehTireID,VehicleID,Model,Date,Profile) VALUES (?, ?, ?, ?, ?)";

                // primary key:
                cmd.Parameters.Add(DBUtils.GetDBParamInt32("VehTireID", 0));
                cmd.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("VehicleID", vehicleID));
            }

            // prvni vstupni sloupec
            cmd.Parameters.Add(DBUtils.GetDBParamString("Model", txtMileage.Text));
            // druhy vstupni sloupec
            cmd.Parameters.Add(DBUtils.GetDBParamDate("Date", dtpDate.Value));
            // treti vstupni sloupec
            cmd.Parameters.Add(DBUtils.GetDBParamDouble("Profile", txtTire.Text));

            try
            {
                TTransactionStruct dbTran = DBUtils.BeginTransaction();
                // ReturnPK runs on the same connection before Commit, so it reads the key inside
                // this transaction.
                cmd.Transaction = DBUtils.dbTransaction;
                int nn = cmd.ExecuteNonQuery();

                // nove vlozeny zaznam, vraceni ID
                if (recID == -1) recID = DBUtils.ReturnPK("io_tires", "VehTireID");
                DBUtils.Commit();

                DelRecOnExit = false; // ma se pri odchodu z dialogu nechavat Primary Key aktualniho zaznamu
            }
            catch (Exception ex)
            {
                DBUtils.Rollback();
                // A duplicate is not logged; both duplicate and other errors keep the dialog open.
                if (Functions.IsDuplicate(ex.Message))
                {
                    txtTire.Focus();
                    return;
                }
                FileUtils.WriteInLogIMA("Error in btnOK_Click:" + ex.Message);
                return;
            }

            // This is reached only after a successful save, so the dialog closes with OK.
            DialogResult = DialogResult.OK;
        }
    }
}
