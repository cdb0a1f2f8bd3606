/*
 * Dialog that creates or edits one fuel consumption record for a vehicle, covering quantity,
 * odometer, date, fuel card transaction, VAT key, amounts and fuel grade. Setup fills the combos,
 * keeps the VAT keys in vatDataSet, and either defaults the date and grade (recID -1) or loads the
 * stored row through FillData. While Setup runs, IsFromSetup is true, so combo events reaching
 * CalculatingValues change nothing. After that, all_Enter and all_Leave recompute the linked
 * amount fields only when a text box's text changed. btnOK_Click builds an insert or update
 * command, runs it in a transaction, and closes with DialogResult.OK only after a commit.
 */
using System;
using System.Windows.Forms;
using Utils;
using DatabaseUtils;
using System.Data;
using System.Data.Common;
using Repository;
using pComponents;

namespace ima
{
    public class dlgVehConsumption : dlgBase
    {
        #region WFC
        /// <summary>
        /// Text boxes 1, 3, 4, 5 and 6 are float fields linked by CalculatingValues, and box 2 is
        /// the integer odometer.
        /// </summary>
        private pLabel _pLabel19;
        private pTextBox _pTextBox1;
        private pLabel _pLabel20;
        private pTextBox _pTextBox2;
        private pLabel _pLabel21;
        private pLabel _pLabel22;
        private pSpecialDateTimePicker _pSpecialDateTimePicker1;
        private pLabel _pLabel24;
        private pComboBox _pComboBox4;
        private pLabel _pLabel16;
        private pMultiColumnCombo _pMultiColumnCombo1;
        private pTextBox _pTextBox3;
        private pTextBox _pTextBox4;
        private pLabel _pLabel23;
        private pLabel _pLabel26;
        private pTextBox _pTextBox5;
        private pTextBox _pTextBox6;
        private pLabel _pLabel27;
        private pLabel _pLabel25;
        private pLabel _pLabel28;
        private pComboBox _pComboBox1;
        #endregion

        /// <summary>
        /// -1 means a new record. It picks insert or update in btnOK_Click and becomes the new
        /// primary key after a successful insert.
        /// </summary>
        public int recID = -1;
        public int copyID = -1;
        int Veh_ID = -1;
        int PLID = -1;
        /// <summary>
        /// Kept true while Setup fills controls, so SelectedIndexChanged on the VAT combo does not
        /// overwrite loaded amounts.
        /// </summary>
        public bool IsFromSetup = false;
        /// <summary>
        /// VAT key table from FinFunc.GetVATKeys. CalculatingValues looks up the selected id here
        /// and reads its "value" column as a percentage.
        /// </summary>
        DataSet vatDataSet = null;
        /// <summary>
        /// Text of the last text box entered, captured by all_Enter and compared in all_Leave.
        /// </summary>
        public string oldValue = "";
        private System.ComponentModel.IContainer components = null;
        public dlgVehConsumption()
        {
            InitializeComponent();
        }


        private void Load_dlgVehConsumption(object sender, EventArgs e)
        {
            // recID and copyID are read here, so Setup must already have set them.
            SetTitle(recID, copyID);
            _pTextBox1.Focus();
        }

        /// <summary>
        /// Returns 0 on success. It returns -1 when the stored record cannot be read or when any
        /// exception is thrown, and the exception is logged.
        /// </summary>
        public int Setup(int id, int Veh_id, int PLID, int vehFuelID, string vehFuelCode)
        {
            try
            {
                IsFromSetup = true;
                recID = id;
                this.PLID = PLID;
                Veh_ID = Veh_id;
                // Fuel card transactions are listed for this vehicle, filtered by the DB values of
                // the garage and portable fuel card bases.
                Functions.FillCombo(_pComboBox4, "", "id", "IST_VCTFuelCardTransactions_getFillCombo " + Veh_ID.ToString() + "," + SysEnums.seFuelCardBase_getDBvalue(SysEnums.seFuelCardBase.vfc_garage).ToString() + "," + SysEnums.seFuelCardBase_getDBvalue(SysEnums.seFuelCardBase.vfc_portable).ToString(), false, true);
                Functions.FillCombo(_pComboBox1, "" , "id", "fnKEY_FUELGRADE_getFillCombo", false, true);

                // The same data set feeds the VAT combo and the later rate lookups.
                vatDataSet = FinFunc.GetVATKeys().dataSet;
                Functions.FillMultiColumnCombo(_pMultiColumnCombo1, "", "vat", vatDataSet, false, true);

                // Preselects the vehicle's own fuel card; for an existing record FillData then
                // overrides it with the stored transaction id.
                FillCombo();
                // Grade controls are shown only for "CAR_FUEL_GAS", but the grade combo's value is
                // still sent on OK when hidden.
                _pLabel28.Visible = (vehFuelCode == "CAR_FUEL_GAS");
                _pComboBox1.Visible = (vehFuelCode == "CAR_FUEL_GAS");
                //--
                if (recID == -1)
                {
                    // New record: grade defaults to the vehicle's fuel id and date to the server
                    // date.
                    Functions.SetComboValue(_pComboBox1, vehFuelID);

                    _pSpecialDateTimePicker1.Value = GV.gv.ServerDate.date_int;
                }
                else
                {
                    var package = DBUtils.GetDataSet("IST_VCT_TransConsumption_getDataSetRecords " + recID.ToString(), DBUtils.CustomCommandTimeOut_Lock);
                    // A nonzero result skips FillData and reports failure.
                    if (package.BasePackage.Result != 0) return -1;
                    // An empty result table makes Rows[0] throw, which the catch turns into -1.
                    DataRow dr = package.dataSet.Tables[0].Rows[0];
                    FillData(dr);
                }
                IsFromSetup = false;
                return 0;
            }
            catch (Exception ex)
            {
                FileUtils.WriteInLogIMA("IST_VCT_TransConsumption_getDataSetRecords->" + ex.Message);
                IsFromSetup = false;
                return -1;
            }
        }

        /// <summary>
        /// Any failure, such as no vehicle row, is swallowed and leaves the combo selection
        /// unchanged.
        /// </summary>
        void FillCombo()
        {
            try
            {
                var package = DBUtils.GetDataSet("Select * FROM IST_Vehicle WHERE id = " + Veh_ID.ToString());
                DataRow dr = package.dataSet.Tables[0].Rows[0];
                Functions.SetComboValue(_pComboBox4, dr["fuelCardID"]);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Copies a stored row into the controls. Odometer and date are set only when not DBNull,
        /// so their defaults otherwise remain.
        /// </summary>
        private void FillData(DataRow dr)
        {
            _pTextBox1.Text = Functions.MakeDouble(dr["cQuantity"]);
            if (dr["odometer"] != System.DBNull.Value) _pTextBox2.Value = Convert.ToInt32(dr["odometer"]);
            if (dr["cDate"] != System.DBNull.Value) _pSpecialDateTimePicker1.Value = Convert.ToInt32(dr["cDate"]);
            Functions.SetComboValue(_pComboBox4, dr["IST_VCTFuelCardTransactions_id"]);
            _pTextBox3.Text = Functions.MakeDouble(dr["NetAmount"]);
            _pTextBox4.Text = Functions.MakeDouble(dr["VATAmount"]);
            Functions.SetComboValue(_pMultiColumnCombo1, dr["isVATIncluded"]);
            _pTextBox5.Text = Functions.MakeDouble(dr["TotalAmount"]);
            _pTextBox6.Text = Functions.MakeDouble(dr["l_gas_lpg"]);
            Functions.SetComboValue(_pComboBox1, dr["fuelKeyValuesGrade_ID"]);
        }

        /// <summary>
        /// A date of -1 is replaced by the server date before saving. An empty quantity shows a
        /// message and saves nothing.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)///OK
        {
            if (_pSpecialDateTimePicker1.Value == -1) _pSpecialDateTimePicker1.Value = GV.gv.ServerDate.date_int;
            if (_pTextBox1.Text.Trim() == "")
            {
                gf.pMessage("Se debe ingresar un consumo", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                _pTextBox1.Focus();
            }
            else
            {
                DbCommand icCommand = null;

                // Update puts recID in the command text. Only insert adds the vehicle and PLID
                // parameters.
                if (recID != -1) //update
                {
                    icCommand = DBUtils.CommandUpdate();
                    icCommand.CommandText = "IST_VCT_TransConsumption_Update " + recID.ToString();
                }
                else
                {//insert
                    icCommand = DBUtils.CommandInsert();
                    icCommand.CommandText = "IST_VCT_TransConsumption_Insert";

                    icCommand.Parameters.Add(DBUtils.GetDBParamInt32("p_IST_Vehicle_id", Veh_ID));
                    icCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("p_PLID", PLID)); 
                }

                // The parameters below are shared by insert and update and read straight from the
                // controls.
                icCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("p_usr_ID", GV.gv.UserData.ID));
                icCommand.Parameters.Add(DBUtils.GetDBParamInt32("p_odometer", _pTextBox2.Text));
                icCommand.Parameters.Add(DBUtils.GetDBParamDouble("p_cQuantity", _pTextBox1.Text));

                icCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("p_cDate", _pSpecialDateTimePicker1.Value));
                icCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("p_IST_VCTFuelCardTransactions_id", Functions.ComboSelValue(_pComboBox4)));
                icCommand.Parameters.Add(DBUtils.GetDBParamDouble("p_NetAmount", _pTextBox3.Text));
                icCommand.Parameters.Add(DBUtils.GetDBParamDouble("p_VATAmount", _pTextBox4.Text));
                icCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("p_isVATIncluded", Functions.ComboSelValue(_pMultiColumnCombo1)));

                icCommand.Parameters.Add(DBUtils.GetDBParamDouble("p_TotalAmount", _pTextBox5.Text));
                icCommand.Parameters.Add(DBUtils.GetDBParamDouble("p_l_gas_lpg", _pTextBox6.Text));
                icCommand.Parameters.Add(DBUtils.GetDBParamInt32BiggerThan0("p_fuelKeyValuesGrade_ID", Functions.ComboSelValue(_pComboBox1)));

                try
                {
                    // For an insert, the new key is read inside the same transaction, before
                    // commit.
                    var ts = DBUtils.BeginTransaction();
                    icCommand.Transaction = DBUtils.dbTransaction;
                    int result = icCommand.ExecuteNonQuery();

                    if (recID == -1) recID = DBUtils.ReturnPK("IST_VCT_TransConsumption_getPK", "IST_VCT_TransConsumption");

                    var bs = DBUtils.Commit();
                    // Set only after a successful commit.
                    DelRecOnExit = false;
                }
                catch (Exception ex)
                {
                    var bs = DBUtils.Rollback();
                    // On a duplicate-key error the dialog stays open with focus on the quantity
                    // field. Other errors are logged, and the dialog stays open.
                    if (Functions.IsDuplicate(ex.Message))
                    {
                        _pTextBox1.Focus();
                        return;
                    }
                    else
                    {
                        FileUtils.WriteInLogIMA("IST_VCT_TransConsumption_Update->" + ex.Message);
                        return;
                    }
                }
                // Reached only after a commit, since both error paths return first.
                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Recalculates the fields that depend on the VAT rate whenever the selection changes
        /// outside Setup.
        /// </summary>
        private void _pMultiColumnCombo1_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalculatingValues(sender);
        }

        /// <summary>
        /// Shared Leave handler of the five float boxes. Tabbing through a field without changing
        /// it leaves the other fields alone.
        /// </summary>
        private void all_Leave(object sender, EventArgs e)
        {
            if (oldValue != ((pTextBox)sender).Text) CalculatingValues(sender);
        }

        /// <summary>
        /// Keeps box4 = box3 × vat, box5 = box3 × box1 and box6 = box4 × box1, solving from
        /// whichever field was edited. Example: quantity 10, box3 1.5 and rate 21 give vat 1.21,
        /// box4 1.815, box5 15 and box6 18.15.
        /// </summary>
        private void CalculatingValues(object sender)
        {
            // Empty fields become 0 so the double casts below cannot fail on null.
            if (_pTextBox4.Value == null) _pTextBox4.Value = 0;
            if (_pTextBox3.Value == null) _pTextBox3.Value = 0;
            if (_pTextBox5.Value == null) _pTextBox5.Value = 0;
            if (_pTextBox6.Value == null) _pTextBox6.Value = 0;
            if (_pTextBox1.Value == null) _pTextBox1.Value = 0;


            if (!IsFromSetup)
            {
                // If no VAT row matches the selected id, vat stays 1.0, so box4 equals box3.
                DataRow[] rows = vatDataSet.Tables[0].Select("id=" + Functions.ComboSelValue(_pMultiColumnCombo1));

                double vat = 1.0;
                if (rows.Length > 0)
                    vat = 1.0 + (Convert.ToDouble(rows[0]["value"])) * 0.01;

                if (sender == _pTextBox3)
                {
                    _pTextBox4.Value = (double)_pTextBox3.Value * vat;
                    _pTextBox5.Value = (double)_pTextBox3.Value * (double)_pTextBox1.Value;
                    _pTextBox6.Value = (double)_pTextBox4.Value * (double)_pTextBox1.Value;

                }
                if (sender == _pTextBox4)
                {
                    _pTextBox3.Value = (double)_pTextBox4.Value / vat;
                    _pTextBox5.Value = (double)_pTextBox3.Value * (double)_pTextBox1.Value;
                    _pTextBox6.Value = (double)_pTextBox4.Value * (double)_pTextBox1.Value;
                }
                // Box5 edited: box3 is derived back by dividing by quantity, for example 15 / 10 =
                // 1.5. A zero quantity yields 0 instead of dividing.
                if (sender == _pTextBox5)
                {

                    if ((double)_pTextBox1.Value != 0) _pTextBox3.Value = (double)_pTextBox5.Value / (double)_pTextBox1.Value;
                    else _pTextBox3.Value = 0;
                    _pTextBox4.Value = (double)_pTextBox3.Value * vat;
                    _pTextBox6.Value = (double)_pTextBox4.Value * (double)_pTextBox1.Value;
                }
                // Box6 edited: same reverse path through box4, then box3 = box4 / vat. A zero
                // quantity gives 0.
                if (sender == _pTextBox6)
                {
                    if ((double)_pTextBox1.Value != 0) _pTextBox4.Value = (double)_pTextBox6.Value / (double)_pTextBox1.Value;
                    else _pTextBox4.Value = 0;

                    _pTextBox3.Value = (double)_pTextBox4.Value / vat;
                    _pTextBox5.Value = (double)_pTextBox3.Value * (double)_pTextBox1.Value;
                }
                // Quantity edited: the prices in boxes 3 and 4 are kept and only the products are
                // recomputed.
                if (sender == _pTextBox1)
                {
                    _pTextBox5.Value = (double)_pTextBox3.Value * (double)_pTextBox1.Value;
                    _pTextBox6.Value = (double)_pTextBox4.Value * (double)_pTextBox1.Value;
                }
                // VAT changed: box3 is kept. Box5 is not touched because it does not depend on the
                // rate.
                if (sender == _pMultiColumnCombo1)
                {
                    _pTextBox4.Value = (double)_pTextBox3.Value * vat;
                    _pTextBox6.Value = (double)_pTextBox4.Value * (double)_pTextBox1.Value;
                }
            }
        }

        /// <summary>
        /// Wired only to float text boxes, whose current text becomes the baseline for all_Leave.
        /// </summary>
        private void all_Enter(object sender, EventArgs e)
        {
            pTextBox tb = sender as pTextBox;
            oldValue = tb.Text;
        }

        /// <summary>
        /// Disposes the designer container, then lets dlgBase dispose the rest.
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
        /// Lays out the controls and wires events. Enter and Leave go to boxes 1, 3, 4, 5 and 6 but
        /// not to the odometer, the VAT combo triggers recalculation, and the inherited btnOK and
        /// Load events are connected here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(dlgVehConsumption));
            this._pLabel19 = new pLabel();
            this._pTextBox1 = new pTextBox();
            this._pLabel20 = new pLabel();
            this._pTextBox2 = new pTextBox();
            this._pLabel21 = new pLabel();
            this._pLabel22 = new pLabel();
            this._pSpecialDateTimePicker1 = new pSpecialDateTimePicker();
            this._pLabel24 = new pLabel();
            this._pComboBox4 = new pComboBox();
            this._pLabel16 = new pLabel();
            this._pMultiColumnCombo1 = new pMultiColumnCombo();
            this._pTextBox3 = new pTextBox();
            this._pTextBox4 = new pTextBox();
            this._pLabel23 = new pLabel();
            this._pLabel26 = new pLabel();
            this._pTextBox5 = new pTextBox();
            this._pTextBox6 = new pTextBox();
            this._pLabel27 = new pLabel();
            this._pLabel25 = new pLabel();
            this._pLabel28 = new pLabel();
            this._pComboBox1 = new pComboBox();
            this.pPanel1.SuspendLayout();
            this.pPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // pPanel1
            // 
            this.pPanel1.Location = new System.Drawing.Point(0, 270);
            this.pPanel1.Size = new System.Drawing.Size(445, 36);
            this.pPanel1.TabIndex = 10;
            // 
            // btnOK
            // 
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // pPanel3
            // 
            this.pPanel3.Location = new System.Drawing.Point(245, 1);
            this.pPanel3.TabIndex = 0;
            // 
            // _pLabel19
            // 
            this._pLabel19.Int1 = 0;
            this._pLabel19.Location = new System.Drawing.Point(12, 62);
            this._pLabel19.Name = "_pLabel19";
            this._pLabel19.pText1 = "";
            this._pLabel19.pText2 = "";
            this._pLabel19.pText3 = "";
            this._pLabel19.Size = new System.Drawing.Size(176, 18);
            this._pLabel19.TabIndex = 8;
            this._pLabel19.Text = "cQuantity";
            this._pLabel19.UseCompatibleTextRendering = true;
            // 
            // _pTextBox1
            // 
            this._pTextBox1.BackColor = System.Drawing.Color.White;
            this._pTextBox1.DefaultValue = double.NaN;
            this._pTextBox1.Font = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox1.Location = new System.Drawing.Point(12, 83);
            this._pTextBox1.MaxLength = 100;
            this._pTextBox1.Name = "_pTextBox1";
            this._pTextBox1.pAllowNegative = false;
            this._pTextBox1.pColor = System.Drawing.Color.White;
            this._pTextBox1.pFont = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox1.pNegativeColor = System.Drawing.Color.MistyRose;
            this._pTextBox1.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox1.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this._pTextBox1.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox1.pText1 = "";
            this._pTextBox1.pText2 = "";
            this._pTextBox1.pText3 = "";
            this._pTextBox1.pType = TEditType.etFloat;
            this._pTextBox1.Size = new System.Drawing.Size(101, 22);
            this._pTextBox1.TabIndex = 2;
            this._pTextBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._pTextBox1.Value = null;
            this._pTextBox1.Enter += new System.EventHandler(this.all_Enter);
            this._pTextBox1.Leave += new System.EventHandler(this.all_Leave);
            // 
            // _pLabel20
            // 
            this._pLabel20.Int1 = 0;
            this._pLabel20.Location = new System.Drawing.Point(170, 9);
            this._pLabel20.Name = "_pLabel20";
            this._pLabel20.pText1 = "";
            this._pLabel20.pText2 = "";
            this._pLabel20.pText3 = "";
            this._pLabel20.Size = new System.Drawing.Size(176, 18);
            this._pLabel20.TabIndex = 10;
            this._pLabel20.Text = "odometer";
            this._pLabel20.UseCompatibleTextRendering = true;
            // 
            // _pTextBox2
            // 
            this._pTextBox2.BackColor = System.Drawing.Color.White;
            this._pTextBox2.DefaultValue = double.NaN;
            this._pTextBox2.Font = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox2.FormatValueOnExit = false;
            this._pTextBox2.Location = new System.Drawing.Point(170, 30);
            this._pTextBox2.MaxLength = 100;
            this._pTextBox2.Name = "_pTextBox2";
            this._pTextBox2.pAllowNegative = false;
            this._pTextBox2.pColor = System.Drawing.Color.White;
            this._pTextBox2.pFont = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox2.pNegativeColor = System.Drawing.Color.MistyRose;
            this._pTextBox2.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox2.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this._pTextBox2.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox2.pText1 = "";
            this._pTextBox2.pText2 = "";
            this._pTextBox2.pText3 = "";
            this._pTextBox2.pType = TEditType.etInteger;
            this._pTextBox2.Size = new System.Drawing.Size(101, 22);
            this._pTextBox2.TabIndex = 1;
            this._pTextBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._pTextBox2.Value = null;
            // 
            // _pLabel21
            // 
            this._pLabel21.Int1 = 0;
            this._pLabel21.Location = new System.Drawing.Point(277, 34);
            this._pLabel21.Name = "_pLabel21";
            this._pLabel21.pText1 = "";
            this._pLabel21.pText2 = "";
            this._pLabel21.pText3 = "";
            this._pLabel21.Size = new System.Drawing.Size(32, 18);
            this._pLabel21.TabIndex = 11;
            this._pLabel21.Text = "Km";
            this._pLabel21.UseCompatibleTextRendering = true;
            // 
            // _pLabel22
            // 
            this._pLabel22.Int1 = 0;
            this._pLabel22.Location = new System.Drawing.Point(12, 9);
            this._pLabel22.Name = "_pLabel22";
            this._pLabel22.pText1 = "";
            this._pLabel22.pText2 = "";
            this._pLabel22.pText3 = "";
            this._pLabel22.Size = new System.Drawing.Size(152, 18);
            this._pLabel22.TabIndex = 12;
            this._pLabel22.Text = "cDate";
            this._pLabel22.UseCompatibleTextRendering = true;
            // 
            // _pSpecialDateTimePicker1
            // 
            this._pSpecialDateTimePicker1.EditorBackColor = System.Drawing.SystemColors.Window;
            this._pSpecialDateTimePicker1.Kind = pSpecialDateTimePicker.TKind.pDate;
            this._pSpecialDateTimePicker1.Location = new System.Drawing.Point(12, 30);
            this._pSpecialDateTimePicker1.Name = "_pSpecialDateTimePicker1";
            this._pSpecialDateTimePicker1.Size = new System.Drawing.Size(139, 23);
            this._pSpecialDateTimePicker1.TabIndex = 0;
            this._pSpecialDateTimePicker1.UseShortTimeFormat = false;
            this._pSpecialDateTimePicker1.Value = -1;
            // 
            // _pLabel24
            // 
            this._pLabel24.Int1 = 0;
            this._pLabel24.Location = new System.Drawing.Point(12, 216);
            this._pLabel24.Name = "_pLabel24";
            this._pLabel24.pText1 = "";
            this._pLabel24.pText2 = "";
            this._pLabel24.pText3 = "";
            this._pLabel24.Size = new System.Drawing.Size(259, 18);
            this._pLabel24.TabIndex = 10;
            this._pLabel24.Text = "Fuel card";
            this._pLabel24.UseCompatibleTextRendering = true;
            // 
            // _pComboBox4
            // 
            this._pComboBox4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this._pComboBox4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this._pComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._pComboBox4.FormattingEnabled = true;
            this._pComboBox4.Location = new System.Drawing.Point(12, 237);
            this._pComboBox4.Name = "_pComboBox4";
            this._pComboBox4.Size = new System.Drawing.Size(259, 22);
            this._pComboBox4.TabIndex = 8;
            this._pComboBox4.TranslateIt = false;
            // 
            // _pLabel16
            // 
            this._pLabel16.Int1 = 0;
            this._pLabel16.Location = new System.Drawing.Point(194, 62);
            this._pLabel16.Name = "_pLabel16";
            this._pLabel16.pText1 = "";
            this._pLabel16.pText2 = "";
            this._pLabel16.pText3 = "";
            this._pLabel16.Size = new System.Drawing.Size(237, 14);
            this._pLabel16.TabIndex = 93;
            this._pLabel16.Text = "VAT";
            this._pLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._pLabel16.UseCompatibleTextRendering = true;
            // 
            // _pMultiColumnCombo1
            // 
            this._pMultiColumnCombo1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this._pMultiColumnCombo1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this._pMultiColumnCombo1.columnNames = ((System.Collections.Specialized.StringCollection)(resources.GetObject("_pMultiColumnCombo1.columnNames")));
            this._pMultiColumnCombo1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this._pMultiColumnCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._pMultiColumnCombo1.FormattingEnabled = true;
            this._pMultiColumnCombo1.Location = new System.Drawing.Point(194, 79);
            this._pMultiColumnCombo1.Name = "_pMultiColumnCombo1";
            this._pMultiColumnCombo1.Size = new System.Drawing.Size(237, 23);
            this._pMultiColumnCombo1.TabIndex = 3;
            this._pMultiColumnCombo1.SelectedIndexChanged += new System.EventHandler(this._pMultiColumnCombo1_SelectedIndexChanged);
            // 
            // _pTextBox3
            // 
            this._pTextBox3.BackColor = System.Drawing.Color.White;
            this._pTextBox3.DefaultValue = double.NaN;
            this._pTextBox3.Font = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox3.Location = new System.Drawing.Point(12, 134);
            this._pTextBox3.MaxLength = 100;
            this._pTextBox3.Name = "_pTextBox3";
            this._pTextBox3.pAllowNegative = false;
            this._pTextBox3.pColor = System.Drawing.Color.White;
            this._pTextBox3.pFont = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox3.pNegativeColor = System.Drawing.Color.MistyRose;
            this._pTextBox3.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox3.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this._pTextBox3.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox3.pText1 = "";
            this._pTextBox3.pText2 = "";
            this._pTextBox3.pText3 = "";
            this._pTextBox3.pType = TEditType.etFloat;
            this._pTextBox3.Size = new System.Drawing.Size(101, 22);
            this._pTextBox3.TabIndex = 4;
            this._pTextBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._pTextBox3.Value = null;
            this._pTextBox3.Enter += new System.EventHandler(this.all_Enter);
            this._pTextBox3.Leave += new System.EventHandler(this.all_Leave);
            // 
            // _pTextBox4
            // 
            this._pTextBox4.BackColor = System.Drawing.Color.White;
            this._pTextBox4.DefaultValue = double.NaN;
            this._pTextBox4.Font = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox4.Location = new System.Drawing.Point(194, 134);
            this._pTextBox4.MaxLength = 100;
            this._pTextBox4.Name = "_pTextBox4";
            this._pTextBox4.pAllowNegative = false;
            this._pTextBox4.pColor = System.Drawing.Color.White;
            this._pTextBox4.pFont = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox4.pNegativeColor = System.Drawing.Color.MistyRose;
            this._pTextBox4.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox4.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this._pTextBox4.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox4.pText1 = "";
            this._pTextBox4.pText2 = "";
            this._pTextBox4.pText3 = "";
            this._pTextBox4.pType = TEditType.etFloat;
            this._pTextBox4.Size = new System.Drawing.Size(101, 22);
            this._pTextBox4.TabIndex = 5;
            this._pTextBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._pTextBox4.Value = null;
            this._pTextBox4.Enter += new System.EventHandler(this.all_Enter);
            this._pTextBox4.Leave += new System.EventHandler(this.all_Leave);
            // 
            // _pLabel23
            // 
            this._pLabel23.Int1 = 0;
            this._pLabel23.Location = new System.Drawing.Point(12, 117);
            this._pLabel23.Name = "_pLabel23";
            this._pLabel23.pText1 = "";
            this._pLabel23.pText2 = "";
            this._pLabel23.pText3 = "";
            this._pLabel23.Size = new System.Drawing.Size(176, 14);
            this._pLabel23.TabIndex = 93;
            this._pLabel23.Text = "NetAmount";
            this._pLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._pLabel23.UseCompatibleTextRendering = true;
            // 
            // _pLabel26
            // 
            this._pLabel26.Int1 = 0;
            this._pLabel26.Location = new System.Drawing.Point(194, 117);
            this._pLabel26.Name = "_pLabel26";
            this._pLabel26.pText1 = "";
            this._pLabel26.pText2 = "";
            this._pLabel26.pText3 = "";
            this._pLabel26.Size = new System.Drawing.Size(237, 14);
            this._pLabel26.TabIndex = 93;
            this._pLabel26.Text = "VATAmount";
            this._pLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._pLabel26.UseCompatibleTextRendering = true;
            // 
            // _pTextBox5
            // 
            this._pTextBox5.BackColor = System.Drawing.Color.White;
            this._pTextBox5.DefaultValue = double.NaN;
            this._pTextBox5.Font = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox5.Location = new System.Drawing.Point(12, 185);
            this._pTextBox5.MaxLength = 100;
            this._pTextBox5.Name = "_pTextBox5";
            this._pTextBox5.pAllowNegative = false;
            this._pTextBox5.pColor = System.Drawing.Color.White;
            this._pTextBox5.pFont = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox5.pNegativeColor = System.Drawing.Color.MistyRose;
            this._pTextBox5.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox5.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this._pTextBox5.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox5.pText1 = "";
            this._pTextBox5.pText2 = "";
            this._pTextBox5.pText3 = "";
            this._pTextBox5.pType = TEditType.etFloat;
            this._pTextBox5.Size = new System.Drawing.Size(101, 22);
            this._pTextBox5.TabIndex = 6;
            this._pTextBox5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._pTextBox5.Value = null;
            this._pTextBox5.Enter += new System.EventHandler(this.all_Enter);
            this._pTextBox5.Leave += new System.EventHandler(this.all_Leave);
            // 
            // _pTextBox6
            // 
            this._pTextBox6.BackColor = System.Drawing.Color.White;
            this._pTextBox6.DefaultValue = double.NaN;
            this._pTextBox6.Font = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox6.Location = new System.Drawing.Point(194, 185);
            this._pTextBox6.MaxLength = 100;
            this._pTextBox6.Name = "_pTextBox6";
            this._pTextBox6.pAllowNegative = false;
            this._pTextBox6.pColor = System.Drawing.Color.White;
            this._pTextBox6.pFont = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox6.pNegativeColor = System.Drawing.Color.MistyRose;
            this._pTextBox6.pNegativeFont = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox6.pReadOnlyColor = System.Drawing.Color.FromArgb(236, 233, 216);
            this._pTextBox6.pReadOnlyFont = new System.Drawing.Font("Tahoma", 9F);
            this._pTextBox6.pText1 = "";
            this._pTextBox6.pText2 = "";
            this._pTextBox6.pText3 = "";
            this._pTextBox6.pType = TEditType.etFloat;
            this._pTextBox6.Size = new System.Drawing.Size(101, 22);
            this._pTextBox6.TabIndex = 7;
            this._pTextBox6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this._pTextBox6.Value = null;
            this._pTextBox6.Enter += new System.EventHandler(this.all_Enter);
            this._pTextBox6.Leave += new System.EventHandler(this.all_Leave);
            // 
            // _pLabel27
            // 
            this._pLabel27.Int1 = 0;
            this._pLabel27.Location = new System.Drawing.Point(12, 168);
            this._pLabel27.Name = "_pLabel27";
            this._pLabel27.pText1 = "";
            this._pLabel27.pText2 = "";
            this._pLabel27.pText3 = "";
            this._pLabel27.Size = new System.Drawing.Size(176, 14);
            this._pLabel27.TabIndex = 93;
            this._pLabel27.Text = "TotalAmount";
            this._pLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._pLabel27.UseCompatibleTextRendering = true;
            // 
            // _pLabel25
            // 
            this._pLabel25.Int1 = 0;
            this._pLabel25.Location = new System.Drawing.Point(194, 168);
            this._pLabel25.Name = "_pLabel25";
            this._pLabel25.pText1 = "";
            this._pLabel25.pText2 = "";
            this._pLabel25.pText3 = "";
            this._pLabel25.Size = new System.Drawing.Size(237, 14);
            this._pLabel25.TabIndex = 93;
            this._pLabel25.Text = "l_gas_lpg";
            this._pLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._pLabel25.UseCompatibleTextRendering = true;
            // 
            // _pLabel28
            // 
            this._pLabel28.Int1 = 0;
            this._pLabel28.Location = new System.Drawing.Point(277, 216);
            this._pLabel28.Name = "_pLabel28";
            this._pLabel28.pText1 = "";
            this._pLabel28.pText2 = "";
            this._pLabel28.pText3 = "";
            this._pLabel28.Size = new System.Drawing.Size(154, 18);
            this._pLabel28.TabIndex = 10;
            this._pLabel28.Text = "Gas grade";
            this._pLabel28.UseCompatibleTextRendering = true;
            this._pLabel28.Visible = false;
            // 
            // _pComboBox1
            // 
            this._pComboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this._pComboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this._pComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._pComboBox1.FormattingEnabled = true;
            this._pComboBox1.Location = new System.Drawing.Point(277, 237);
            this._pComboBox1.Name = "_pComboBox1";
            this._pComboBox1.Size = new System.Drawing.Size(154, 22);
            this._pComboBox1.TabIndex = 9;
            this._pComboBox1.TranslateIt = false;
            this._pComboBox1.Visible = false;
            // 
            // dlgVehConsumption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(445, 306);
            this.ControlBox = true;
            this.Controls.Add(this._pLabel25);
            this.Controls.Add(this._pLabel26);
            this.Controls.Add(this._pLabel27);
            this.Controls.Add(this._pLabel23);
            this.Controls.Add(this._pLabel16);
            this.Controls.Add(this._pMultiColumnCombo1);
            this.Controls.Add(this._pComboBox1);
            this.Controls.Add(this._pComboBox4);
            this.Controls.Add(this._pSpecialDateTimePicker1);
            this.Controls.Add(this._pLabel22);
            this.Controls.Add(this._pLabel21);
            this.Controls.Add(this._pLabel28);
            this.Controls.Add(this._pLabel24);
            this.Controls.Add(this._pLabel20);
            this.Controls.Add(this._pTextBox2);
            this.Controls.Add(this._pLabel19);
            this.Controls.Add(this._pTextBox6);
            this.Controls.Add(this._pTextBox5);
            this.Controls.Add(this._pTextBox4);
            this.Controls.Add(this._pTextBox3);
            this.Controls.Add(this._pTextBox1);
            this.Name = "dlgVehConsumption";
            this.Text = "Fuel consumption";
            this.Load += new System.EventHandler(this.Load_dlgVehConsumption);
            this.Controls.SetChildIndex(this.pPanel1, 0);
            this.Controls.SetChildIndex(this._pTextBox1, 0);
            this.Controls.SetChildIndex(this._pTextBox3, 0);
            this.Controls.SetChildIndex(this._pTextBox4, 0);
            this.Controls.SetChildIndex(this._pTextBox5, 0);
            this.Controls.SetChildIndex(this._pTextBox6, 0);
            this.Controls.SetChildIndex(this._pLabel19, 0);
            this.Controls.SetChildIndex(this._pTextBox2, 0);
            this.Controls.SetChildIndex(this._pLabel20, 0);
            this.Controls.SetChildIndex(this._pLabel24, 0);
            this.Controls.SetChildIndex(this._pLabel28, 0);
            this.Controls.SetChildIndex(this._pLabel21, 0);
            this.Controls.SetChildIndex(this._pLabel22, 0);
            this.Controls.SetChildIndex(this._pSpecialDateTimePicker1, 0);
            this.Controls.SetChildIndex(this._pComboBox4, 0);
            this.Controls.SetChildIndex(this._pComboBox1, 0);
            this.Controls.SetChildIndex(this._pMultiColumnCombo1, 0);
            this.Controls.SetChildIndex(this._pLabel16, 0);
            this.Controls.SetChildIndex(this._pLabel23, 0);
            this.Controls.SetChildIndex(this._pLabel27, 0);
            this.Controls.SetChildIndex(this._pLabel26, 0);
            this.Controls.SetChildIndex(this._pLabel25, 0);
            this.pPanel1.ResumeLayout(false);
            this.pPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
